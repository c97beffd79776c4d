namespace PortDeviceValidation
{
    partial class SelectDeviceDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectDeviceDialog));
            this.CnclButton = new System.Windows.Forms.Button();
            this.CreateButton = new System.Windows.Forms.Button();
            this.HlpButton = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.autoHelp1 = new PortDeviceValidation.AutoHelp(this.components);
            this.SuspendLayout();
            // 
            // CnclButton
            // 
            this.CnclButton.AccessibleDescription = null;
            this.CnclButton.AccessibleName = null;
            resources.ApplyResources(this.CnclButton, "CnclButton");
            this.CnclButton.BackgroundImage = null;
            this.CnclButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CnclButton.Font = null;
            this.CnclButton.Name = "CnclButton";
            this.CnclButton.UseVisualStyleBackColor = true;
            this.CnclButton.Click += new System.EventHandler(this.CnclButton_Click);
            // 
            // CreateButton
            // 
            this.CreateButton.AccessibleDescription = null;
            this.CreateButton.AccessibleName = null;
            resources.ApplyResources(this.CreateButton, "CreateButton");
            this.CreateButton.BackgroundImage = null;
            this.CreateButton.Font = null;
            this.CreateButton.Name = "CreateButton";
            this.CreateButton.UseVisualStyleBackColor = true;
            this.CreateButton.Click += new System.EventHandler(this.CreateButton_Click);
            // 
            // HlpButton
            // 
            this.HlpButton.AccessibleDescription = null;
            this.HlpButton.AccessibleName = null;
            resources.ApplyResources(this.HlpButton, "HlpButton");
            this.HlpButton.BackgroundImage = null;
            this.HlpButton.Font = null;
            this.HlpButton.Name = "HlpButton";
            this.HlpButton.UseVisualStyleBackColor = true;
            this.HlpButton.Click += new System.EventHandler(this.HlpButton_Click);
            // 
            // treeView1
            // 
            this.treeView1.AccessibleDescription = null;
            this.treeView1.AccessibleName = null;
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.BackgroundImage = null;
            this.treeView1.Font = null;
            this.treeView1.HideSelection = false;
            this.treeView1.Name = "treeView1";
            this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // autoHelp1
            // 
            this.autoHelp1.RegistryKeyPath = "HKEY_CURRENT_USER\\SOFTWARE\\Fenlevio Automation\\RADrvDBMgr\\Paths";
            this.autoHelp1.RegistryKeyValue = "PrimaryDBPath";
            // 
            // SelectDeviceDialog
            // 
            this.AcceptButton = this.CreateButton;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.autoHelp1.SetBaseHelpFileName(this, "PortDeviceValidation.chm");
            this.CancelButton = this.CnclButton;
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.HlpButton);
            this.Controls.Add(this.CreateButton);
            this.Controls.Add(this.CnclButton);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.autoHelp1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.autoHelp1.SetHelpString(this, "140072");
            this.Icon = null;
            this.Name = "SelectDeviceDialog";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button CnclButton;
        private System.Windows.Forms.Button CreateButton;
        private System.Windows.Forms.Button HlpButton;
        private System.Windows.Forms.TreeView treeView1;
        private AutoHelp autoHelp1;
    }
}
