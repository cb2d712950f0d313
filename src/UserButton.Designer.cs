namespace WIFI_SetTool
{
    partial class UserButton
    {
        /// <summary> 
        /// 清理所有正在使用的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserButton));
            this.lbLost = new System.Windows.Forms.Label();
            this.btUserButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbLost
            // 
            resources.ApplyResources(this.lbLost, "lbLost");
            this.lbLost.Name = "lbLost";
            // 
            // btUserButton
            // 
            this.btUserButton.BackColor = System.Drawing.Color.Transparent;
            this.btUserButton.BackgroundImage = global::WIFI_SetTool.Properties.Resources.button_normal;
            resources.ApplyResources(this.btUserButton, "btUserButton");
            this.btUserButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btUserButton.FlatAppearance.BorderSize = 0;
            this.btUserButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btUserButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btUserButton.Name = "btUserButton";
            this.btUserButton.UseCompatibleTextRendering = true;
            this.btUserButton.UseVisualStyleBackColor = false;
            this.btUserButton.EnabledChanged += new System.EventHandler(this.btUserButton_EnabledChanged);
            this.btUserButton.SizeChanged += new System.EventHandler(this.btUserButton_SizeChanged);
            this.btUserButton.Click += new System.EventHandler(this.btUserButton_Click);
            this.btUserButton.Enter += new System.EventHandler(this.btUserButton_Enter);
            this.btUserButton.Leave += new System.EventHandler(this.btUserButton_Leave);
            this.btUserButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btUserButton_MouseDown);
            this.btUserButton.MouseEnter += new System.EventHandler(this.btUserButton_MouseEnter);
            this.btUserButton.MouseLeave += new System.EventHandler(this.btUserButton_MouseLeave);
            this.btUserButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btUserButton_MouseUp);
            // 
            // UserButton
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btUserButton);
            this.Controls.Add(this.lbLost);
            this.Name = "UserButton";
            this.FontChanged += new System.EventHandler(this.UserButton_FontChanged);
            this.SizeChanged += new System.EventHandler(this.UserButton_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.Button btUserButton;
        private System.Windows.Forms.Label lbLost;
        public string text { get { return btUserButton.Text; } set { btUserButton.Text = value; } }
    }
}
