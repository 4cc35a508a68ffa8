/*
 * Shows a fixed-size status window with a caption and one progress bar for case processing, which
 * the owner advances through incrementProgress. The window has no control box, minimize or
 * maximize buttons, shows no icon and stays out of the taskbar, so the user cannot close it from
 * its frame.
 */
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace lorvaNix
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class frmRalberenCaseProcessingStatus : Form
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the container throws.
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
            Label1 = new Label();
            pbrCase = new ProgressBar();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(13, 10);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(119, 13);
            Label1.TabIndex = 0;
            Label1.Text = "Case Processing Status";
            // 
            // pbrCase
            // 
            pbrCase.Location = new System.Drawing.Point(16, 37);
            pbrCase.Name = "pbrCase";
            pbrCase.Size = new System.Drawing.Size(536, 23);
            pbrCase.TabIndex = 1;
            // 
            // frmRalberenCaseProcessingStatus
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(564, 74);
            ControlBox = false;
            Controls.Add(pbrCase);
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmRalberenCaseProcessingStatus";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Case Processing Status";
            ResumeLayout(false);
            PerformLayout();
        }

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
        internal virtual System.Windows.Forms.ProgressBar pbrCase
        {
            get
            {
                return _pbrCase;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pbrCase = value;
            }
        }

        private System.Windows.Forms.ProgressBar _pbrCase;

        public frmRalberenCaseProcessingStatus()
        {

            // This call is required by the designer.
            InitializeComponent();

        }

        /// <summary>
        /// Adds amt to pbrCase; InitializeComponent sets no range, so the ProgressBar default of
        /// 0..100 applies and Increment stays within it. For example, 30 then 80 leaves the bar at
        /// 100. It touches the control directly, so it must be called on the UI thread.
        /// </summary>
        public void incrementProgress(int amt)
        {
            pbrCase.Increment(amt);
        }
    }
}
