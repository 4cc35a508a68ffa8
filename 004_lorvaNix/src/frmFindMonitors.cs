/*
 * Lets the user search the network for video display devices and pick one, leaving the chosen
 * address in ipAddress. On Load a discovery agent is created, and its Starting, Found and Finished
 * events are wired to this form through the agent property setter. Search clears earlier results,
 * starts a 10 ms progress timer and runs DiscoverNow on a new thread. The agent's handlers may
 * therefore run off the UI thread, so each UI update checks InvokeRequired and, if needed,
 * re-invokes the same method on the UI thread. Finished stops the timer, fills the bar and
 * re-enables Search and Quit; selecting a row copies its address into ipAddress, and Continue or
 * Quit closes the form.
 */
using log4net;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RALBEREN.CodeData.Transfer;

namespace lorvaNix
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class frmFindMonitors : Form
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the container throws; the
            // container also holds tmrProgress, so disposing the form disposes the timer.
            try
            {
                if (disposing && components is object)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ListView1 = new ListView();
            chID = new ColumnHeader();
            chMonitorName = new ColumnHeader();
            chIPAddress = new ColumnHeader();
            btnContinue = new Button();
            btnClose = new Button();
            Label1 = new Label();
            pnlSearch = new Panel();
            progBarSearch = new ProgressBar();
            tmrProgress = new Timer(components);
            btnSearch = new Button();
            pnlStartMsg = new Panel();
            lblStartMessage = new Label();
            pnlSearch.SuspendLayout();
            pnlStartMsg.SuspendLayout();
            SuspendLayout();
            // 
            // ListView1
            // 
            ListView1.Columns.AddRange(new ColumnHeader[] { chID, chMonitorName, chIPAddress });
            ListView1.FullRowSelect = true;
            ListView1.Location = new System.Drawing.Point(15, 67);
            ListView1.MultiSelect = false;
            ListView1.Name = "ListView1";
            ListView1.Size = new System.Drawing.Size(436, 109);
            ListView1.TabIndex = 1;
            ListView1.UseCompatibleStateImageBehavior = false;
            ListView1.View = View.Details;
            // 
            // chID
            // 
            chID.Text = "id";
            chID.Width = 0;
            // 
            // chMonitorName
            // 
            chMonitorName.Text = "Monitor Name";
            chMonitorName.TextAlign = HorizontalAlignment.Center;
            chMonitorName.Width = 250;
            // 
            // chIPAddress
            // 
            chIPAddress.Text = "IP Address";
            chIPAddress.TextAlign = HorizontalAlignment.Center;
            chIPAddress.Width = 150;
            // 
            // btnContinue
            // 
            btnContinue.Enabled = false;
            btnContinue.Location = new System.Drawing.Point(96, 182);
            btnContinue.Name = "btnContinue";
            btnContinue.Size = new System.Drawing.Size(75, 23);
            btnContinue.TabIndex = 2;
            btnContinue.Text = "Continue";
            btnContinue.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            btnClose.Location = new System.Drawing.Point(376, 182);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 3;
            btnClose.Text = "Quit";
            btnClose.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(62, 5);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(312, 13);
            Label1.TabIndex = 4;
            Label1.Text = "Searching for monitors. This process may take up to 30 seconds.";
            // 
            // pnlSearch
            // 
            pnlSearch.Controls.Add(progBarSearch);
            pnlSearch.Controls.Add(Label1);
            pnlSearch.Location = new System.Drawing.Point(15, 12);
            pnlSearch.Name = "pnlSearch";
            pnlSearch.Size = new System.Drawing.Size(436, 49);
            pnlSearch.TabIndex = 5;
            // 
            // progBarSearch
            // 
            progBarSearch.Location = new System.Drawing.Point(17, 23);
            progBarSearch.Maximum = 3000;
            progBarSearch.Name = "progBarSearch";
            progBarSearch.Size = new System.Drawing.Size(403, 23);
            progBarSearch.Step = 1;
            progBarSearch.Style = ProgressBarStyle.Continuous;
            progBarSearch.TabIndex = 5;
            // 
            // tmrProgress
            // 
            tmrProgress.Interval = 10;
            // 
            // btnSearch
            // 
            btnSearch.Location = new System.Drawing.Point(15, 182);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(75, 23);
            btnSearch.TabIndex = 6;
            btnSearch.Text = "Search";
            btnSearch.UseVisualStyleBackColor = true;
            // 
            // pnlStartMsg
            // 
            pnlStartMsg.Controls.Add(lblStartMessage);
            pnlStartMsg.Location = new System.Drawing.Point(15, 9);
            pnlStartMsg.Name = "pnlStartMsg";
            pnlStartMsg.Size = new System.Drawing.Size(436, 52);
            pnlStartMsg.TabIndex = 7;
            // 
            // lblStartMessage
            // 
            lblStartMessage.AutoSize = true;
            lblStartMessage.Location = new System.Drawing.Point(31, 11);
            lblStartMessage.Name = "lblStartMessage";
            lblStartMessage.Size = new System.Drawing.Size(389, 26);
            lblStartMessage.TabIndex = 0;
            lblStartMessage.Text = "Please make sure the monitor is turned on, and the computer & \r\nmonitor are connected to the same network. Click Search to search for a monitor.";
            lblStartMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmFindMonitors
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(463, 212);
            Controls.Add(btnSearch);
            Controls.Add(btnClose);
            Controls.Add(btnContinue);
            Controls.Add(ListView1);
            Controls.Add(pnlStartMsg);
            Controls.Add(pnlSearch);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmFindMonitors";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Find Devices";
            pnlSearch.ResumeLayout(false);
            pnlSearch.PerformLayout();
            pnlStartMsg.ResumeLayout(false);
            pnlStartMsg.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// The setter first detaches ListView1_SelectedIndexChanged from the old list view and then
        /// attaches it to the new one, so replacing the control moves the subscription instead of
        /// duplicating it; assigning null only detaches.
        /// </summary>
        internal virtual System.Windows.Forms.ListView ListView1
        {
            get
            {
                return _ListView1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_SelectedIndexChanged = ListView1_SelectedIndexChanged;
                if (_ListView1 is object)
                {
                    _ListView1.SelectedIndexChanged -= value_SelectedIndexChanged;
                }

                _ListView1 = value;
                if (_ListView1 is object)
                {
                    _ListView1.SelectedIndexChanged += value_SelectedIndexChanged;
                }
            }
        }

        private System.Windows.Forms.ListView _ListView1;
        /// <summary>
        /// The first column is given width 0 in InitializeComponent, so it is hidden, yet its text
        /// (the device address) is what ListView1_SelectedIndexChanged copies into ipAddress.
        /// </summary>
        internal virtual System.Windows.Forms.ColumnHeader chID
        {
            get
            {
                return _chID;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chID = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _chID;
        internal virtual System.Windows.Forms.ColumnHeader chMonitorName
        {
            get
            {
                return _chMonitorName;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chMonitorName = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _chMonitorName;
        internal virtual System.Windows.Forms.ColumnHeader chIPAddress
        {
            get
            {
                return _chIPAddress;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chIPAddress = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _chIPAddress;
        /// <summary>
        /// Starts disabled and is enabled only while a row is selected, so Continue always closes
        /// with an address chosen.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnContinue
        {
            get
            {
                return _btnContinue;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click = btnContinue_Click;
                if (_btnContinue is object)
                {
                    _btnContinue.Click -= value_Click;
                }

                _btnContinue = value;
                if (_btnContinue is object)
                {
                    _btnContinue.Click += value_Click;
                }
            }
        }

        private System.Windows.Forms.Button _btnContinue;
        /// <summary>
        /// Labelled Quit; its handler clears ipAddress before closing, even when a row is selected.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnClose
        {
            get
            {
                return _btnClose;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click = btnClose_Click;
                if (_btnClose is object)
                {
                    _btnClose.Click -= value_Click;
                }

                _btnClose = value;
                if (_btnClose is object)
                {
                    _btnClose.Click += value_Click;
                }
            }
        }

        private System.Windows.Forms.Button _btnClose;
        internal virtual System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private System.Windows.Forms.Label _Label1;
        internal virtual System.Windows.Forms.Panel pnlSearch
        {
            get
            {
                return _pnlSearch;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlSearch = value;
            }
        }

        private System.Windows.Forms.Panel _pnlSearch;
        /// <summary>
        /// Maximum is 3000 and each 10 ms timer tick adds 1, so the bar fills in about 3000 × 10 ms
        /// = 30 s, matching the 30-second text in Label1 and the agent's MaximumDuration of 30.
        /// </summary>
        internal virtual System.Windows.Forms.ProgressBar progBarSearch
        {
            get
            {
                return _progBarSearch;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _progBarSearch = value;
            }
        }

        private System.Windows.Forms.ProgressBar _progBarSearch;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and tmrProgress_Tick needs no
        /// marshalling.
        /// </summary>
        internal virtual System.Windows.Forms.Timer tmrProgress
        {
            get
            {
                return _tmrProgress;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Tick = tmrProgress_Tick;
                if (_tmrProgress is object)
                {
                    _tmrProgress.Tick -= value_Tick;
                }

                _tmrProgress = value;
                if (_tmrProgress is object)
                {
                    _tmrProgress.Tick += value_Tick;
                }
            }
        }

        private System.Windows.Forms.Timer _tmrProgress;
        internal virtual System.Windows.Forms.Button btnSearch
        {
            get
            {
                return _btnSearch;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click = btnSearch_Click;
                if (_btnSearch is object)
                {
                    _btnSearch.Click -= value_Click;
                }

                _btnSearch = value;
                if (_btnSearch is object)
                {
                    _btnSearch.Click += value_Click;
                }
            }
        }

        private System.Windows.Forms.Button _btnSearch;
        /// <summary>
        /// pnlStartMsg and pnlSearch cover nearly the same area; the code toggles their Visible
        /// flags so only one shows at a time.
        /// </summary>
        internal virtual System.Windows.Forms.Panel pnlStartMsg
        {
            get
            {
                return _pnlStartMsg;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlStartMsg = value;
            }
        }

        private System.Windows.Forms.Panel _pnlStartMsg;
        internal virtual System.Windows.Forms.Label lblStartMessage
        {
            get
            {
                return _lblStartMessage;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblStartMessage = value;
            }
        }

        private System.Windows.Forms.Label _lblStartMessage;
        private IDiscovery _agent;
        /// <summary>
        /// Follows the same detach-then-attach pattern for all three discovery events, so assigning
        /// another agent unhooks the old one and its events stop reaching this form.
        /// </summary>
        private IDiscovery agent
        {
            get
            {
                return _agent;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Starting = agent_Starting;
                EventHandler<DiscoveryEventArgs> value_Found = agent_Found;
                EventHandler value_Finished = agent_Finished;
                if (_agent is object)
                {
                    _agent.Starting -= value_Starting;
                    _agent.Found -= value_Found;
                    _agent.Finished -= value_Finished;
                }

                _agent = value;
                if (_agent is object)
                {
                    _agent.Starting += value_Starting;
                    _agent.Found += value_Found;
                    _agent.Finished += value_Finished;
                }
            }
        }

        /// <summary>
        /// Addresses reported during the current search, used to drop repeated Found reports;
        /// created in Load and cleared on each Search.
        /// </summary>
        internal List<DiscoveryAddress> foundDevices;
        private int tmrCount = 0;
        /// <summary>
        /// Null until a row is selected, then the selected row's address; Quit sets it to an empty
        /// string.
        /// </summary>
        public string ipAddress = null;

        public frmFindMonitors() : base()
        {
            // The Load handler is attached before InitializeComponent runs, and agent and
            // foundDevices are only created in that handler, so the search code needs the form to
            // have loaded.
            Load += frmFindMonitors_Load;
            tmrCount = 0;
            ipAddress = null;

            // This call is required by the designer.
            InitializeComponent();
        }

        private void frmFindMonitors_Load(object sender, EventArgs e)
        {
            // The agent is created per form load with the video display target; MaximumDuration is
            // set before any search can start.
            agent = DiscoveryFactory.Create(RALBEREN.CodeData.Transfer.DiscoveryTargetService.VideoDisplay);
            foundDevices = new List<DiscoveryAddress>();
            agent.MaximumDuration = 30;
            // The form opens showing the instruction text instead of the progress panel.
            pnlSearch.Visible = false;
            pnlStartMsg.Visible = true;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Deselecting first raises SelectedIndexChanged with nothing selected, which disables
            // Continue before the rows are removed; ipAddress keeps its last value.
            foreach (ListViewItem eachListViewItem in ListView1.SelectedItems)
                eachListViewItem.Selected = false;
            ListView1.Items.Clear();
            foundDevices.Clear();
            // Search and Quit stay disabled until setSearchComplete re-enables them when the agent finishes.
            btnSearch.Enabled = false;
            btnClose.Enabled = false;
            pnlSearch.Visible = true;
            pnlStartMsg.Visible = false;
            // The timer starts before the thread; the bar is set back to 0 once the agent raises
            // Starting.
            tmrProgress.Start();
            // DiscoverNow runs on its own thread so the UI thread stays free to process timer
            // ticks and the Invoke calls coming from the handlers.
            var discoveryThread = new System.Threading.Thread(new System.Threading.ThreadStart(startDiscovery));
            discoveryThread.Start();
        }

        private void tmrProgress_Tick(object sender, EventArgs e)
        {
            // One step per tick; Increment stops at Maximum, so a search that runs past 30 s
            // leaves the bar full until Finished.
            progBarSearch.Increment(1);
        }

        private void startDiscovery()
        {
            // Runs on the discovery thread; the Starting, Found and Finished handlers it triggers
            // may run here too, which is why they marshal their UI work.
            agent.DiscoverNow();
        }

        private void agent_Starting(object sender, EventArgs e)
        {
            // Goes through SetProgressValue because this handler may run off the UI thread.
            SetProgressValue(0);
        }

        /// <summary>
        /// Shared by SetProgress and SetProgressValue, which both take one int.
        /// </summary>
        private delegate void SetProgressCallBack(int val);
        private void SetProgress(int val)
        {
            // Off the UI thread, the method re-invokes itself through the blocking Invoke, and the
            // second call takes the else branch; Increment adds val but keeps the value within
            // 0..3000.
            if (progBarSearch.InvokeRequired)
            {
                var d = new SetProgressCallBack(SetProgress);
                Invoke(d, new object[] { val });
            }
            else
                progBarSearch.Increment(val);
        }

        private void SetProgressValue(int val)
        {
            // Same marshalling as SetProgress, but it sets Value directly, and ProgressBar throws
            // ArgumentOutOfRangeException for a value outside 0..3000; the only caller passes 0.
            if (progBarSearch.InvokeRequired)
            {
                var d = new SetProgressCallBack(SetProgressValue);
                Invoke(d, new object[] { val });
            }
            else
                progBarSearch.Value = val;
        }

        internal void agent_Found(object sender, DiscoveryEventArgs e)
        {
            // Contains uses DiscoveryAddress's Equals, so an address reported twice in one search
            // adds one row; the second report is dropped.
            if (!foundDevices.Contains(e.Address))
            {
                foundDevices.Add(e.Address);
                // Column order matches the headers: hidden id gets the address, then name, then
                // the address again; the selection handler reads the first.
                var item = new ListViewItem(e.Address.AddressAsString);
                item.SubItems.Add(e.Address.Name);
                item.SubItems.Add(e.Address.AddressAsString);
                addItem(item);
            }
        }

        private delegate void AddItemCallBack(ListViewItem val);
        private void addItem(ListViewItem val)
        {
            // The ListViewItem[] is accepted as Invoke's object[] argument array through array
            // covariance, so val arrives as the single parameter.
            if (ListView1.InvokeRequired)
            {
                var d = new AddItemCallBack(addItem);
                Invoke(d, new ListViewItem[] { val });
            }
            else
                ListView1.Items.Add(val);
        }


        private void agent_Finished(object sender, EventArgs e)
        {
            // Stopping the timer keeps it from creeping further after the search ends; setting
            // Enabled to false has the same effect.
            tmrProgress.Stop();
            tmrProgress.Enabled = false;
            // Passing true marks the search as complete, which fills the bar and swaps the panels
            // back.
            setSearchComplete(true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // With no selection the user must confirm; Cancel returns to the form without closing.
            if (ListView1.SelectedItems.Count < 1)
            {
                var result = MessageBox.Show(this, "No monitor was selected. Please select OK to exit or select Cancel to retry selecting a device.", "No Device Selected", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                if (result == DialogResult.Cancel)
                    return;
            }
            ipAddress = string.Empty;
            Close();
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            // ipAddress already holds the selected row's address, set by
            // ListView1_SelectedIndexChanged.
            Close();
        }

        private delegate void SetBooleanCallBack(bool val);
        /// <summary>
        /// Marshals to the UI thread like the other setters. With true it fills the bar, picks the
        /// message by whether any rows were found and shows the message panel again; Search and
        /// Quit are re-enabled for either value.
        /// </summary>
        internal void setSearchComplete(bool val)
        {
            if (pnlSearch.InvokeRequired)
            {
                var d = new SetBooleanCallBack(setSearchComplete);
                Invoke(d, new object[] { val });
            }
            else
            {
                if (val)
                {
                    // Adding 3000 always fills the bar, because Increment stops at Maximum 3000
                    // whatever the current value is.
                    progBarSearch.Increment(3000);
                    if (ListView1.Items.Count > 0)
                        lblStartMessage.Text = "Please choose a device from the list to import monitor data.";
                    else
                        lblStartMessage.Text = "Please make sure the monitor is turned on, and the computer & monitor are connected to the same network. Click Search to search for a monitor.";
                    pnlStartMsg.Visible = true;
                    pnlSearch.Visible = false;
                }
                btnSearch.Enabled = true;
                btnClose.Enabled = true;
            }
        }

        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Continue follows the selection; ipAddress is updated only when a row is selected and
            // is not cleared on deselect.
            if (ListView1.SelectedItems.Count > 0)
            {
                btnContinue.Enabled = true;
                // SubItems[0] is the item's own text, the address put in the hidden id column by
                // agent_Found.
                ipAddress = ListView1.SelectedItems[0].SubItems[0].Text;
            }
            else
                btnContinue.Enabled = false;
        }

        private delegate void SelectItemCallBack(int index, bool val);
        /// <summary>
        /// Marshals to the UI thread; an index at or beyond the row count is ignored. Changing
        /// Selected raises SelectedIndexChanged, which updates ipAddress and Continue.
        /// </summary>
        internal void SelectItem(int index, bool val)
        {
            if (ListView1.InvokeRequired)
            {
                var d = new SelectItemCallBack(SelectItem);
                Invoke(d, new object[] { index, val });
            }
            else
            {
                if (index < ListView1.Items.Count)
                    ListView1.Items[index].Selected = val;
            }
        }

        private delegate void BoolCallBack(bool val);
        /// <summary>
        /// Uses the form's own InvokeRequired; when showing the form it forces an immediate repaint
        /// with Update and then gives it focus.
        /// </summary>
        internal void SetVisible(bool val)
        {
            if (InvokeRequired)
            {
                var d = new BoolCallBack(SetVisible);
                Invoke(d, new object[] { val });
            }
            else
            {
                Visible = val;
                if (val)
                {
                    Update();
                    Focus();
                }
            }
        }
    }
}
