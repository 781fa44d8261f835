namespace ZalnoFen.AstutePictureManager.DialogWindow
{
  partial class ImageProcessingDialog
  {
    /// <summary>
    /// 必要なデザイナ変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    #region Windows フォーム デザイナで生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。
    /// このメソッドの内容をコード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
      this.optionGroupBox = new System.Windows.Forms.GroupBox();
      this.thirdParamPanel = new System.Windows.Forms.Panel();
      this.tParamNumUpDown = new System.Windows.Forms.NumericUpDown();
      this.tParamTrackBar = new System.Windows.Forms.TrackBar();
      this.tPararmLabel = new System.Windows.Forms.Label();
      this.secondParamPanel = new System.Windows.Forms.Panel();
      this.sParamNumUpDown = new System.Windows.Forms.NumericUpDown();
      this.sParamTrackBar = new System.Windows.Forms.TrackBar();
      this.sPararmLabel = new System.Windows.Forms.Label();
      this.firstParamPanel = new System.Windows.Forms.Panel();
      this.fParamNumUpDown = new System.Windows.Forms.NumericUpDown();
      this.fParamTrackBar = new System.Windows.Forms.TrackBar();
      this.fPararmLabel = new System.Windows.Forms.Label();
      this.algorithmSelectPanel = new System.Windows.Forms.Panel();
      this.algorithmComboBox = new System.Windows.Forms.ComboBox();
      this.algorithmLabel = new System.Windows.Forms.Label();
      this.filterLabel = new System.Windows.Forms.Label();
      this.filterComboBox = new System.Windows.Forms.ComboBox();
      this.acceptButton = new System.Windows.Forms.Button();
      this.cancelButton = new System.Windows.Forms.Button();
      this.previewPanel = new System.Windows.Forms.Panel();
      this.previewPictureBox = new System.Windows.Forms.PictureBox();
      this.optionGroupBox.SuspendLayout();
      this.thirdParamPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tParamNumUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tParamTrackBar)).BeginInit();
      this.secondParamPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.sParamNumUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sParamTrackBar)).BeginInit();
      this.firstParamPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.fParamNumUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fParamTrackBar)).BeginInit();
      this.algorithmSelectPanel.SuspendLayout();
      this.previewPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
      this.SuspendLayout();
      // 
      // optionGroupBox
      // 
      this.optionGroupBox.Controls.Add(this.thirdParamPanel);
      this.optionGroupBox.Controls.Add(this.secondParamPanel);
      this.optionGroupBox.Controls.Add(this.firstParamPanel);
      this.optionGroupBox.Controls.Add(this.algorithmSelectPanel);
      this.optionGroupBox.Location = new System.Drawing.Point(624, 46);
      this.optionGroupBox.Margin = new System.Windows.Forms.Padding(9, 6, 3, 6);
      this.optionGroupBox.Name = "optionGroupBox";
      this.optionGroupBox.Size = new System.Drawing.Size(318, 458);
      this.optionGroupBox.TabIndex = 3;
      this.optionGroupBox.TabStop = false;
      this.optionGroupBox.Text = "エフェクトの設定";
      // 
      // thirdParamPanel
      // 
      this.thirdParamPanel.Controls.Add(this.tParamNumUpDown);
      this.thirdParamPanel.Controls.Add(this.tParamTrackBar);
      this.thirdParamPanel.Controls.Add(this.tPararmLabel);
      this.thirdParamPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.thirdParamPanel.Location = new System.Drawing.Point(3, 176);
      this.thirdParamPanel.Margin = new System.Windows.Forms.Padding(6, 6, 6, 3);
      this.thirdParamPanel.Name = "thirdParamPanel";
      this.thirdParamPanel.Padding = new System.Windows.Forms.Padding(6, 6, 6, 3);
      this.thirdParamPanel.Size = new System.Drawing.Size(312, 54);
      this.thirdParamPanel.TabIndex = 4;
      // 
      // tParamNumUpDown
      // 
      this.tParamNumUpDown.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tParamNumUpDown.Location = new System.Drawing.Point(246, 9);
      this.tParamNumUpDown.Margin = new System.Windows.Forms.Padding(3, 3, 9, 3);
      this.tParamNumUpDown.Name = "tParamNumUpDown";
      this.tParamNumUpDown.Size = new System.Drawing.Size(51, 21);
      this.tParamNumUpDown.TabIndex = 1;
      // 
      // tParamTrackBar
      // 
      this.tParamTrackBar.AutoSize = false;
      this.tParamTrackBar.LargeChange = 0;
      this.tParamTrackBar.Location = new System.Drawing.Point(9, 30);
      this.tParamTrackBar.Maximum = 0;
      this.tParamTrackBar.Name = "tParamTrackBar";
      this.tParamTrackBar.Size = new System.Drawing.Size(294, 21);
      this.tParamTrackBar.TabIndex = 2;
      this.tParamTrackBar.TickFrequency = 0;
      this.tParamTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
      this.tParamTrackBar.Scroll += new System.EventHandler(this.TrackBarScroll);
      this.tParamTrackBar.Enter += new System.EventHandler(this.TrackBarEnter);
      // 
      // tPararmLabel
      // 
      this.tPararmLabel.AutoSize = true;
      this.tPararmLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tPararmLabel.Location = new System.Drawing.Point(9, 9);
      this.tPararmLabel.Margin = new System.Windows.Forms.Padding(3);
      this.tPararmLabel.Name = "tPararmLabel";
      this.tPararmLabel.Size = new System.Drawing.Size(91, 15);
      this.tPararmLabel.TabIndex = 0;
      this.tPararmLabel.Text = "third parametor";
      // 
      // secondParamPanel
      // 
      this.secondParamPanel.Controls.Add(this.sParamNumUpDown);
      this.secondParamPanel.Controls.Add(this.sParamTrackBar);
      this.secondParamPanel.Controls.Add(this.sPararmLabel);
      this.secondParamPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.secondParamPanel.Location = new System.Drawing.Point(3, 122);
      this.secondParamPanel.Margin = new System.Windows.Forms.Padding(6, 6, 6, 3);
      this.secondParamPanel.Name = "secondParamPanel";
      this.secondParamPanel.Padding = new System.Windows.Forms.Padding(6, 6, 6, 3);
      this.secondParamPanel.Size = new System.Drawing.Size(312, 54);
      this.secondParamPanel.TabIndex = 3;
      // 
      // sParamNumUpDown
      // 
      this.sParamNumUpDown.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.sParamNumUpDown.Location = new System.Drawing.Point(246, 9);
      this.sParamNumUpDown.Margin = new System.Windows.Forms.Padding(3, 3, 9, 3);
      this.sParamNumUpDown.Name = "sParamNumUpDown";
      this.sParamNumUpDown.Size = new System.Drawing.Size(51, 21);
      this.sParamNumUpDown.TabIndex = 1;
      // 
      // sParamTrackBar
      // 
      this.sParamTrackBar.AutoSize = false;
      this.sParamTrackBar.LargeChange = 0;
      this.sParamTrackBar.Location = new System.Drawing.Point(9, 30);
      this.sParamTrackBar.Maximum = 0;
      this.sParamTrackBar.Name = "sParamTrackBar";
      this.sParamTrackBar.Size = new System.Drawing.Size(294, 21);
      this.sParamTrackBar.TabIndex = 2;
      this.sParamTrackBar.TickFrequency = 0;
      this.sParamTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
      this.sParamTrackBar.Scroll += new System.EventHandler(this.TrackBarScroll);
      this.sParamTrackBar.Enter += new System.EventHandler(this.TrackBarEnter);
      // 
      // sPararmLabel
      // 
      this.sPararmLabel.AutoSize = true;
      this.sPararmLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.sPararmLabel.Location = new System.Drawing.Point(9, 9);
      this.sPararmLabel.Margin = new System.Windows.Forms.Padding(3);
      this.sPararmLabel.Name = "sPararmLabel";
      this.sPararmLabel.Size = new System.Drawing.Size(108, 15);
      this.sPararmLabel.TabIndex = 0;
      this.sPararmLabel.Text = "second parametor";
      // 
      // firstParamPanel
      // 
      this.firstParamPanel.Controls.Add(this.fParamNumUpDown);
      this.firstParamPanel.Controls.Add(this.fParamTrackBar);
      this.firstParamPanel.Controls.Add(this.fPararmLabel);
      this.firstParamPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.firstParamPanel.Location = new System.Drawing.Point(3, 68);
      this.firstParamPanel.Margin = new System.Windows.Forms.Padding(6, 6, 6, 3);
      this.firstParamPanel.Name = "firstParamPanel";
      this.firstParamPanel.Padding = new System.Windows.Forms.Padding(6, 6, 6, 3);
      this.firstParamPanel.Size = new System.Drawing.Size(312, 54);
      this.firstParamPanel.TabIndex = 2;
      // 
      // fParamNumUpDown
      // 
      this.fParamNumUpDown.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fParamNumUpDown.Location = new System.Drawing.Point(246, 9);
      this.fParamNumUpDown.Margin = new System.Windows.Forms.Padding(3, 3, 9, 3);
      this.fParamNumUpDown.Name = "fParamNumUpDown";
      this.fParamNumUpDown.Size = new System.Drawing.Size(51, 21);
      this.fParamNumUpDown.TabIndex = 1;
      // 
      // fParamTrackBar
      // 
      this.fParamTrackBar.AutoSize = false;
      this.fParamTrackBar.LargeChange = 0;
      this.fParamTrackBar.Location = new System.Drawing.Point(9, 30);
      this.fParamTrackBar.Maximum = 0;
      this.fParamTrackBar.Name = "fParamTrackBar";
      this.fParamTrackBar.Size = new System.Drawing.Size(294, 21);
      this.fParamTrackBar.TabIndex = 2;
      this.fParamTrackBar.TickFrequency = 0;
      this.fParamTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
      this.fParamTrackBar.Scroll += new System.EventHandler(this.TrackBarScroll);
      this.fParamTrackBar.Enter += new System.EventHandler(this.TrackBarEnter);
      // 
      // fPararmLabel
      // 
      this.fPararmLabel.AutoSize = true;
      this.fPararmLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fPararmLabel.Location = new System.Drawing.Point(9, 9);
      this.fPararmLabel.Margin = new System.Windows.Forms.Padding(3);
      this.fPararmLabel.Name = "fPararmLabel";
      this.fPararmLabel.Size = new System.Drawing.Size(87, 15);
      this.fPararmLabel.TabIndex = 0;
      this.fPararmLabel.Text = "first parametor";
      // 
      // algorithmSelectPanel
      // 
      this.algorithmSelectPanel.Controls.Add(this.algorithmComboBox);
      this.algorithmSelectPanel.Controls.Add(this.algorithmLabel);
      this.algorithmSelectPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.algorithmSelectPanel.Location = new System.Drawing.Point(3, 15);
      this.algorithmSelectPanel.Margin = new System.Windows.Forms.Padding(6, 6, 6, 3);
      this.algorithmSelectPanel.Name = "algorithmSelectPanel";
      this.algorithmSelectPanel.Padding = new System.Windows.Forms.Padding(6, 6, 6, 3);
      this.algorithmSelectPanel.Size = new System.Drawing.Size(312, 53);
      this.algorithmSelectPanel.TabIndex = 1;
      // 
      // algorithmComboBox
      // 
      this.algorithmComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.algorithmComboBox.FormattingEnabled = true;
      this.algorithmComboBox.Location = new System.Drawing.Point(9, 30);
      this.algorithmComboBox.Name = "algorithmComboBox";
      this.algorithmComboBox.Size = new System.Drawing.Size(294, 20);
      this.algorithmComboBox.TabIndex = 1;
      // 
      // algorithmLabel
      // 
      this.algorithmLabel.AutoSize = true;
      this.algorithmLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.algorithmLabel.Location = new System.Drawing.Point(9, 9);
      this.algorithmLabel.Margin = new System.Windows.Forms.Padding(3);
      this.algorithmLabel.Name = "algorithmLabel";
      this.algorithmLabel.Size = new System.Drawing.Size(111, 15);
      this.algorithmLabel.TabIndex = 0;
      this.algorithmLabel.Text = "アルゴリズムの選択(&A)";
      // 
      // filterLabel
      // 
      this.filterLabel.AutoSize = true;
      this.filterLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.filterLabel.Location = new System.Drawing.Point(624, 18);
      this.filterLabel.Margin = new System.Windows.Forms.Padding(9, 9, 3, 3);
      this.filterLabel.Name = "filterLabel";
      this.filterLabel.Size = new System.Drawing.Size(98, 15);
      this.filterLabel.TabIndex = 1;
      this.filterLabel.Text = "フィルタの選択(&F) ：";
      // 
      // filterComboBox
      // 
      this.filterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.filterComboBox.FormattingEnabled = true;
      this.filterComboBox.Location = new System.Drawing.Point(725, 17);
      this.filterComboBox.Name = "filterComboBox";
      this.filterComboBox.Size = new System.Drawing.Size(217, 20);
      this.filterComboBox.TabIndex = 2;
      // 
      // acceptButton
      // 
      this.acceptButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.acceptButton.Location = new System.Drawing.Point(772, 513);
      this.acceptButton.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.acceptButton.Name = "acceptButton";
      this.acceptButton.Size = new System.Drawing.Size(85, 23);
      this.acceptButton.TabIndex = 4;
      this.acceptButton.Text = "&OK";
      this.acceptButton.UseVisualStyleBackColor = true;
      this.acceptButton.Click += new System.EventHandler(this.acceptButton_Click);
      // 
      // cancelButton
      // 
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.Location = new System.Drawing.Point(857, 513);
      this.cancelButton.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(85, 23);
      this.cancelButton.TabIndex = 5;
      this.cancelButton.Text = "キャンセル";
      this.cancelButton.UseVisualStyleBackColor = true;
      this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
      // 
      // previewPanel
      // 
      this.previewPanel.AutoScroll = true;
      this.previewPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.previewPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.previewPanel.Controls.Add(this.previewPictureBox);
      this.previewPanel.Location = new System.Drawing.Point(12, 12);
      this.previewPanel.Name = "previewPanel";
      this.previewPanel.Size = new System.Drawing.Size(600, 524);
      this.previewPanel.TabIndex = 6;
      // 
      // previewPictureBox
      // 
      this.previewPictureBox.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.previewPictureBox.Location = new System.Drawing.Point(0, 0);
      this.previewPictureBox.Margin = new System.Windows.Forms.Padding(0);
      this.previewPictureBox.Name = "previewPictureBox";
      this.previewPictureBox.Size = new System.Drawing.Size(100, 100);
      this.previewPictureBox.TabIndex = 1;
      this.previewPictureBox.TabStop = false;
      this.previewPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.previewPictureBox_Paint);
      // 
      // ImageProcessingDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancelButton;
      this.ClientSize = new System.Drawing.Size(954, 548);
      this.Controls.Add(this.previewPanel);
      this.Controls.Add(this.cancelButton);
      this.Controls.Add(this.acceptButton);
      this.Controls.Add(this.filterComboBox);
      this.Controls.Add(this.filterLabel);
      this.Controls.Add(this.optionGroupBox);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ImageProcessingDialog";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "ImageProcessingDialog";
      this.optionGroupBox.ResumeLayout(false);
      this.thirdParamPanel.ResumeLayout(false);
      this.thirdParamPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tParamNumUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tParamTrackBar)).EndInit();
      this.secondParamPanel.ResumeLayout(false);
      this.secondParamPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.sParamNumUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sParamTrackBar)).EndInit();
      this.firstParamPanel.ResumeLayout(false);
      this.firstParamPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.fParamNumUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fParamTrackBar)).EndInit();
      this.algorithmSelectPanel.ResumeLayout(false);
      this.algorithmSelectPanel.PerformLayout();
      this.previewPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.GroupBox optionGroupBox;
    private System.Windows.Forms.Label filterLabel;
    private System.Windows.Forms.ComboBox filterComboBox;
    private System.Windows.Forms.Button acceptButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Panel algorithmSelectPanel;
    private System.Windows.Forms.ComboBox algorithmComboBox;
    private System.Windows.Forms.Label algorithmLabel;
    private System.Windows.Forms.Panel previewPanel;
    private System.Windows.Forms.PictureBox previewPictureBox;
    private System.Windows.Forms.Panel firstParamPanel;
    private System.Windows.Forms.TrackBar fParamTrackBar;
    private System.Windows.Forms.Label fPararmLabel;
    private System.Windows.Forms.NumericUpDown fParamNumUpDown;
    private System.Windows.Forms.Panel secondParamPanel;
    private System.Windows.Forms.NumericUpDown sParamNumUpDown;
    private System.Windows.Forms.TrackBar sParamTrackBar;
    private System.Windows.Forms.Label sPararmLabel;
    private System.Windows.Forms.Panel thirdParamPanel;
    private System.Windows.Forms.NumericUpDown tParamNumUpDown;
    private System.Windows.Forms.TrackBar tParamTrackBar;
    private System.Windows.Forms.Label tPararmLabel;
  }
}
