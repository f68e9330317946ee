namespace TorbeNex.Controles
{
    partial class MultiplePanelMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.MPM_SplitContainer = new System.Windows.Forms.SplitContainer();
            this.MPM_FlowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.MPM_SplitContainer)).BeginInit();
            this.MPM_SplitContainer.Panel1.SuspendLayout();
            this.MPM_SplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // MPM_SplitContainer
            // 
            this.MPM_SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MPM_SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.MPM_SplitContainer.Name = "MPM_SplitContainer";
            // 
            // MPM_SplitContainer.Panel1
            // 
            this.MPM_SplitContainer.Panel1.Controls.Add(this.MPM_FlowLayoutPanelButtons);
            this.MPM_SplitContainer.Size = new System.Drawing.Size(362, 245);
            this.MPM_SplitContainer.SplitterDistance = 87;
            this.MPM_SplitContainer.TabIndex = 0;
            // 
            // MPM_FlowLayoutPanelButtons
            // 
            this.MPM_FlowLayoutPanelButtons.BackColor = System.Drawing.Color.White;
            this.MPM_FlowLayoutPanelButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MPM_FlowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MPM_FlowLayoutPanelButtons.Location = new System.Drawing.Point(0, 0);
            this.MPM_FlowLayoutPanelButtons.Name = "MPM_FlowLayoutPanelButtons";
            this.MPM_FlowLayoutPanelButtons.Padding = new System.Windows.Forms.Padding(5, 20, 5, 20);
            this.MPM_FlowLayoutPanelButtons.Size = new System.Drawing.Size(87, 245);
            this.MPM_FlowLayoutPanelButtons.TabIndex = 0;
            // 
            // MultiplePanelMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MPM_SplitContainer);
            this.Name = "MultiplePanelMenu";
            this.Size = new System.Drawing.Size(362, 245);
            this.MPM_SplitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MPM_SplitContainer)).EndInit();
            this.MPM_SplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer MPM_SplitContainer;
        private System.Windows.Forms.FlowLayoutPanel MPM_FlowLayoutPanelButtons;
    }
}
