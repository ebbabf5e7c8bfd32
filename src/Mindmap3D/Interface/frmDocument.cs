/*
 * A document form whose client area is filled by the Windows Forms control of a MindMapControl.
 * The docking pane manager is not set up by the designer code; it is built in the Load handler.
 * That handler adds the manager to the form and then creates a single "Properties" pane docked to
 * the left.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Mindmap3D.Interface
{
    public class frmDocument : System.Windows.Forms.Form
    {
        #region code generated
        public frmDocument()
        {
            InitializeComponent();
        }
        
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.surfaceControl = new Mindmap3D.Graphics.XNA.MindMapControl();
            this.SuspendLayout();
            // 
            // surfaceControl
            // 
            this.surfaceControl.Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.surfaceControl.Control.Location = new System.Drawing.Point(0, 0);
            this.surfaceControl.Control.Name = "surfaceControl";
            this.surfaceControl.Control.Size = new System.Drawing.Size(632, 446);
            this.surfaceControl.Control.TabIndex = 1;
            this.surfaceControl.Control.Text = "surfaceControl";
            // 
            // frmDocument
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(376, 294);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.surfaceControl.Control});
            this.Name = "frmDocument";
            this.Text = "MDI Child Document";
            this.Load += new System.EventHandler(this.frmDocument_Load);
            this.ResumeLayout(false);
            

        }
        #endregion

        private AxXtremeDockingPane.AxDockingPane DockingPaneManager;
        private Container components = null;
		private Mindmap3D.Graphics.XNA.GameControl surfaceControl;

        /// <summary>
        /// Creating the manager here keeps InitializeComponent to the surface control only. The
        /// manager therefore exists only after the form has loaded.
        /// </summary>
        private void frmDocument_Load(object sender, System.EventArgs e)
        {
            DockingPaneManager = new AxXtremeDockingPane.AxDockingPane();
            ((System.ComponentModel.ISupportInitialize)(this.DockingPaneManager)).BeginInit();
            DockingPaneManager.Enabled = true;
            DockingPaneManager.Location = new System.Drawing.Point(1, 1);
            DockingPaneManager.Name = "DockingPaneManager";
            DockingPaneManager.Size = new System.Drawing.Size(24, 24);
            DockingPaneManager.TabIndex = 0;
            DockingPaneManager.AttachPaneEvent += new AxXtremeDockingPane._DDockingPaneEvents_AttachPaneEventHandler(this.DockingPaneManager_AttachPaneEvent);
            this.Controls.Add(DockingPaneManager);
            ((System.ComponentModel.ISupportInitialize)(this.DockingPaneManager)).EndInit();

            // Setup XtremeDockingPane
            DockingPaneManager.ScaleMode = XtremeDockingPane.XTPScaleMode.xtpScalePixel;

            // Passing null as the last argument docks the pane against the form itself rather than
            // beside another pane.
            XtremeDockingPane.Pane pane = DockingPaneManager.CreatePane(1, 210, 120, XtremeDockingPane.DockingDirection.DockLeftOf, null);
            pane.Title = "Properties";
        }

        private void DockingPaneManager_AttachPaneEvent(object sender, AxXtremeDockingPane._DDockingPaneEvents_AttachPaneEvent e)
        {
        }
    }
}
