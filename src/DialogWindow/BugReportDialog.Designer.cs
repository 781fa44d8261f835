namespace ZalnoFen.AstutePictureManager.DialogWindow
{
  partial class BugReportDialog
  {
    /// <summary>
    /// 必要なデザイナ変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。
    /// </summary>
    private void InitializeComponent()
    {
      this.DescriptionPictureBox = new System.Windows.Forms.PictureBox();
      this.DescriptionLabel = new System.Windows.Forms.Label();
      this.OSHeaderLabel = new System.Windows.Forms.Label();
      this.OSSelectionComboBox = new System.Windows.Forms.ComboBox();
      this.FWHeaderLabel = new System.Windows.Forms.Label();
      this.FWSelectionComboBox = new System.Windows.Forms.ComboBox();
      this.bugInfoLabel = new System.Windows.Forms.Label();
      this.bugInfoTextBox = new System.Windows.Forms.TextBox();
      this.sendButton = new System.Windows.Forms.Button();
      this.cancelButton = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.DescriptionPictureBox)).BeginInit();
      this.SuspendLayout();
      // 
      // DescriptionPictureBox
      // 
      this.DescriptionPictureBox.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.PendingRequest_48x48_72;
      this.DescriptionPictureBox.Location = new System.Drawing.Point(12, 12);
      this.DescriptionPictureBox.Name = "DescriptionPictureBox";
      this.DescriptionPictureBox.Size = new System.Drawing.Size(48, 48);
      this.DescriptionPictureBox.TabIndex = 0;
      this.DescriptionPictureBox.TabStop = false;
      // 
      // DescriptionLabel
      // 
      this.DescriptionLabel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.DescriptionLabel.Location = new System.Drawing.Point(69, 12);
      this.DescriptionLabel.Margin = new System.Windows.Forms.Padding(6, 3, 6, 6);
      this.DescriptionLabel.Name = "DescriptionLabel";
      this.DescriptionLabel.Size = new System.Drawing.Size(470, 55);
      this.DescriptionLabel.TabIndex = 7;
      this.DescriptionLabel.Text = "アプリケーションの品質改善にご協力くださいまして有難うございます。\r\nバグレポートを送信するためには、以下の全ての項目について記入し、[Send]を押してください。また、送信の内容には、個人情報は含まれません。";
      // 
      // OSHeaderLabel
      // 
      this.OSHeaderLabel.AutoSize = true;
      this.OSHeaderLabel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.OSHeaderLabel.Location = new System.Drawing.Point(12, 79);
      this.OSHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.OSHeaderLabel.Name = "OSHeaderLabel";
      this.OSHeaderLabel.Size = new System.Drawing.Size(212, 18);
      this.OSHeaderLabel.TabIndex = 1;
      this.OSHeaderLabel.Text = "ご利用中のオペレーションシステム：";
      // 
      // OSSelectionComboBox
      // 
      this.OSSelectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.OSSelectionComboBox.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.OSSelectionComboBox.FormattingEnabled = true;
      this.OSSelectionComboBox.Items.AddRange(new object[] {
            "（非サポート）Windows 2000 / 98 / NT / ME",
            "Windows XP SP2 以前 または 64bit",
            "Windows XP SP3 32bit",
            "Windows Vista RTM 32bit / 64bit",
            "Windows Vista SP1 以降 32bit / 64bit",
            "Windows 7 RTM 32bit / 64bit"});
      this.OSSelectionComboBox.Location = new System.Drawing.Point(230, 76);
      this.OSSelectionComboBox.Name = "OSSelectionComboBox";
      this.OSSelectionComboBox.Size = new System.Drawing.Size(312, 26);
      this.OSSelectionComboBox.TabIndex = 2;
      // 
      // FWHeaderLabel
      // 
      this.FWHeaderLabel.AutoSize = true;
      this.FWHeaderLabel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.FWHeaderLabel.Location = new System.Drawing.Point(12, 111);
      this.FWHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.FWHeaderLabel.Name = "FWHeaderLabel";
      this.FWHeaderLabel.Size = new System.Drawing.Size(212, 18);
      this.FWHeaderLabel.TabIndex = 3;
      this.FWHeaderLabel.Text = "インストール済みのフレームワーク：";
      // 
      // FWSelectionComboBox
      // 
      this.FWSelectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.FWSelectionComboBox.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.FWSelectionComboBox.FormattingEnabled = true;
      this.FWSelectionComboBox.Items.AddRange(new object[] {
            "（非サポート）.NET Framework 3.0 以前",
            ".NET Framework 3.5 RTM",
            ".NET Framework 3.5 for Windows 7",
            ".NET Framework 3.5 SP1",
            ".NET Framework 4.0 RTM"});
      this.FWSelectionComboBox.Location = new System.Drawing.Point(230, 108);
      this.FWSelectionComboBox.Name = "FWSelectionComboBox";
      this.FWSelectionComboBox.Size = new System.Drawing.Size(312, 26);
      this.FWSelectionComboBox.TabIndex = 4;
      // 
      // bugInfoLabel
      // 
      this.bugInfoLabel.AutoSize = true;
      this.bugInfoLabel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.bugInfoLabel.Location = new System.Drawing.Point(12, 143);
      this.bugInfoLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.bugInfoLabel.Name = "bugInfoLabel";
      this.bugInfoLabel.Size = new System.Drawing.Size(416, 18);
      this.bugInfoLabel.TabIndex = 6;
      this.bugInfoLabel.Text = "どのようなエラーが発生したかを以下になるべく詳しく記入してください：";
      // 
      // bugInfoTextBox
      // 
      this.bugInfoTextBox.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.bugInfoTextBox.Location = new System.Drawing.Point(15, 170);
      this.bugInfoTextBox.Margin = new System.Windows.Forms.Padding(6, 9, 3, 6);
      this.bugInfoTextBox.Multiline = true;
      this.bugInfoTextBox.Name = "bugInfoTextBox";
      this.bugInfoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.bugInfoTextBox.Size = new System.Drawing.Size(527, 111);
      this.bugInfoTextBox.TabIndex = 0;
      // 
      // sendButton
      // 
      this.sendButton.Location = new System.Drawing.Point(382, 290);
      this.sendButton.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.sendButton.Name = "sendButton";
      this.sendButton.Size = new System.Drawing.Size(80, 23);
      this.sendButton.TabIndex = 5;
      this.sendButton.Text = "&Send";
      this.sendButton.UseVisualStyleBackColor = true;
      this.sendButton.Click += new System.EventHandler(this.sendButton_Click);
      // 
      // cancelButton
      // 
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.Location = new System.Drawing.Point(462, 290);
      this.cancelButton.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(80, 23);
      this.cancelButton.TabIndex = 6;
      this.cancelButton.Text = "キャンセル";
      this.cancelButton.UseVisualStyleBackColor = true;
      // 
      // BugReportDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancelButton;
      this.ClientSize = new System.Drawing.Size(554, 325);
      this.Controls.Add(this.cancelButton);
      this.Controls.Add(this.sendButton);
      this.Controls.Add(this.bugInfoTextBox);
      this.Controls.Add(this.bugInfoLabel);
      this.Controls.Add(this.FWSelectionComboBox);
      this.Controls.Add(this.FWHeaderLabel);
      this.Controls.Add(this.OSSelectionComboBox);
      this.Controls.Add(this.OSHeaderLabel);
      this.Controls.Add(this.DescriptionLabel);
      this.Controls.Add(this.DescriptionPictureBox);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "BugReportDialog";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "バグレポートの送信";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BugReportDialog_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.DescriptionPictureBox)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.PictureBox DescriptionPictureBox;
    private System.Windows.Forms.Label DescriptionLabel;
    private System.Windows.Forms.Label OSHeaderLabel;
    private System.Windows.Forms.ComboBox OSSelectionComboBox;
    private System.Windows.Forms.Label FWHeaderLabel;
    private System.Windows.Forms.ComboBox FWSelectionComboBox;
    private System.Windows.Forms.Label bugInfoLabel;
    private System.Windows.Forms.TextBox bugInfoTextBox;
    private System.Windows.Forms.Button sendButton;
    private System.Windows.Forms.Button cancelButton;
  }
}
