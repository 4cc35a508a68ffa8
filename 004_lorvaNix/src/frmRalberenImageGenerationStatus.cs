/*
 * Shows a small tool window with a caption and one progress bar while EKG images are created; the
 * owner advances the bar through incrementProgress. No range is set, so the bar keeps the
 * ProgressBar default of 0..100.
 */
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace lorvaNix
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class frmRalberenImageGenerationStatus : Form
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                    components.Dispose();
            }
            finally
            {
                // The finally block makes base.Dispose run even if disposing the container throws.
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
            pbrImages = new ProgressBar();
            Label1 = new Label();
            SuspendLayout();
            // 
            // pbrImages
            // 
            pbrImages.Location = new System.Drawing.Point(12, 39);
            pbrImages.Name = "pbrImages";
            pbrImages.Size = new System.Drawing.Size(536, 23);
            pbrImages.TabIndex = 3;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(9, 15);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(108, 13);
            Label1.TabIndex = 2;
            Label1.Text = "Creating EKG Images";
            // 
            // frmRalberenImageGenerationStatus
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(556, 77);
            Controls.Add(pbrImages);
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmRalberenImageGenerationStatus";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Image Generation Status";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual System.Windows.Forms.ProgressBar pbrImages
        {
            get
            {
                return _pbrImages;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pbrImages = value;
            }
        }

        private System.Windows.Forms.ProgressBar _pbrImages;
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

        public frmRalberenImageGenerationStatus()
        {

            // This call is required by the designer.
            InitializeComponent();

        }

        /// <summary>
        /// Adds amt to pbrImages, and Increment keeps the value between 0 and 100. For example,
        /// four calls of 30 leave the bar at 100, not 120. Unlike the search form, this method does
        /// not marshal, so callers must be on the UI thread.
        /// </summary>
        public void incrementProgress(int amt)
        {
            pbrImages.Increment(amt);
        }
    }
}
