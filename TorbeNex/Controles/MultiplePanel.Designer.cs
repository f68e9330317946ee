namespace TorbeNex.Controles
{
    partial class MultiplePanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelNavigation = new System.Windows.Forms.FlowLayoutPanel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelButtonsContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.panelTasks = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddPanel = new System.Windows.Forms.Button();
            this.btnRemovePanel = new System.Windows.Forms.Button();
            this.panelNavigation.SuspendLayout();
            this.panelButtonsContainer.SuspendLayout();
            this.panelTasks.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNavigation
            // 
            this.panelNavigation.Controls.Add(this.label1);
            this.panelNavigation.Controls.Add(this.comboBox1);
            this.panelNavigation.Location = new System.Drawing.Point(66, 3);
            this.panelNavigation.Name = "panelNavigation";
            this.panelNavigation.Padding = new System.Windows.Forms.Padding(2);
            this.panelNavigation.Size = new System.Drawing.Size(216, 32);
            this.panelNavigation.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(86, 5);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "List of panels";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelButtonsContainer
            // 
            this.panelButtonsContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButtonsContainer.Controls.Add(this.panelTasks);
            this.panelButtonsContainer.Controls.Add(this.panelNavigation);
            this.panelButtonsContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtonsContainer.Location = new System.Drawing.Point(0, 0);
            this.panelButtonsContainer.Name = "panelButtonsContainer";
            this.panelButtonsContainer.Size = new System.Drawing.Size(439, 38);
            this.panelButtonsContainer.TabIndex = 1;
            // 
            // panelTasks
            // 
            this.panelTasks.Controls.Add(this.btnAddPanel);
            this.panelTasks.Controls.Add(this.btnRemovePanel);
            this.panelTasks.Location = new System.Drawing.Point(3, 3);
            this.panelTasks.Name = "panelTasks";
            this.panelTasks.Padding = new System.Windows.Forms.Padding(1);
            this.panelTasks.Size = new System.Drawing.Size(57, 32);
            this.panelTasks.TabIndex = 2;
            // 
            // btnAddPanel
            // 
            this.btnAddPanel.Location = new System.Drawing.Point(4, 4);
            this.btnAddPanel.Name = "btnAddPanel";
            this.btnAddPanel.Size = new System.Drawing.Size(21, 23);
            this.btnAddPanel.TabIndex = 2;
            this.btnAddPanel.Text = "+";
            this.btnAddPanel.UseVisualStyleBackColor = true;
            this.btnAddPanel.Click += new System.EventHandler(this.btnAddPanel_Click);
            // 
            // btnRemovePanel
            // 
            this.btnRemovePanel.Location = new System.Drawing.Point(31, 4);
            this.btnRemovePanel.Name = "btnRemovePanel";
            this.btnRemovePanel.Size = new System.Drawing.Size(21, 23);
            this.btnRemovePanel.TabIndex = 3;
            this.btnRemovePanel.Text = "-";
            this.btnRemovePanel.UseVisualStyleBackColor = true;
            this.btnRemovePanel.Click += new System.EventHandler(this.btnRemovePanel_Click);
            // 
            // MultiplePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panelButtonsContainer);
            this.Name = "MultiplePanel";
            this.Size = new System.Drawing.Size(439, 349);
            this.Load += new System.EventHandler(this.MultiplePanel_Load);
            this.panelNavigation.ResumeLayout(false);
            this.panelButtonsContainer.ResumeLayout(false);
            this.panelTasks.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel panelNavigation;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.FlowLayoutPanel panelButtonsContainer;
        private System.Windows.Forms.FlowLayoutPanel panelTasks;
        private System.Windows.Forms.Button btnAddPanel;
        private System.Windows.Forms.Button btnRemovePanel;
    }
}
