namespace ZalnoFen.AstutePictureManager.DialogWindow
{
	partial class RescaleImageDialog
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.pixelGroupBox = new System.Windows.Forms.GroupBox();
			this.interpolationLabel = new System.Windows.Forms.Label();
			this.pixelUnitsComboBox = new System.Windows.Forms.ComboBox();
			this.resamplingComboBox = new System.Windows.Forms.ComboBox();
			this.pixelHeightTextBox = new System.Windows.Forms.TextBox();
			this.pixelWidthTextBox = new System.Windows.Forms.TextBox();
			this.pixelHeightLabel = new System.Windows.Forms.Label();
			this.pixelWidthLabel = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.unitsLabel = new System.Windows.Forms.Label();
			this.resolutionTextBox = new System.Windows.Forms.TextBox();
			this.ResolutionLabel = new System.Windows.Forms.Label();
			this.docUnitsComboBox = new System.Windows.Forms.ComboBox();
			this.docHeightTextBox = new System.Windows.Forms.TextBox();
			this.docWidthTextBox = new System.Windows.Forms.TextBox();
			this.docHeightLabel = new System.Windows.Forms.Label();
			this.docWidthLabel = new System.Windows.Forms.Label();
			this.rateStaticCheckBox = new System.Windows.Forms.CheckBox();
			this.acceptButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.pixelGroupBox.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pixelGroupBox
			// 
			this.pixelGroupBox.Controls.Add( this.interpolationLabel );
			this.pixelGroupBox.Controls.Add( this.pixelUnitsComboBox );
			this.pixelGroupBox.Controls.Add( this.resamplingComboBox );
			this.pixelGroupBox.Controls.Add( this.pixelHeightTextBox );
			this.pixelGroupBox.Controls.Add( this.pixelWidthTextBox );
			this.pixelGroupBox.Controls.Add( this.pixelHeightLabel );
			this.pixelGroupBox.Controls.Add( this.pixelWidthLabel );
			this.pixelGroupBox.Location = new System.Drawing.Point( 15, 15 );
			this.pixelGroupBox.Margin = new System.Windows.Forms.Padding( 6, 6, 3, 3 );
			this.pixelGroupBox.Name = "pixelGroupBox";
			this.pixelGroupBox.Size = new System.Drawing.Size( 246, 114 );
			this.pixelGroupBox.TabIndex = 0;
			this.pixelGroupBox.TabStop = false;
			this.pixelGroupBox.Text = "ピクセル設定";
			// 
			// interpolationLabel
			// 
			this.interpolationLabel.AutoSize = true;
			this.interpolationLabel.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
			this.interpolationLabel.Location = new System.Drawing.Point( 9, 82 );
			this.interpolationLabel.Margin = new System.Windows.Forms.Padding( 6, 15, 0, 0 );
			this.interpolationLabel.Name = "interpolationLabel";
			this.interpolationLabel.Size = new System.Drawing.Size( 63, 15 );
			this.interpolationLabel.TabIndex = 5;
			this.interpolationLabel.Text = "補間法(&I) ：";
			// 
			// pixelUnitsComboBox
			// 
			this.pixelUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pixelUnitsComboBox.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
			this.pixelUnitsComboBox.FormattingEnabled = true;
			this.pixelUnitsComboBox.Items.AddRange( new object[] {
			"%",
			"pixel"} );
			this.pixelUnitsComboBox.Location = new System.Drawing.Point( 158, 34 );
			this.pixelUnitsComboBox.Margin = new System.Windows.Forms.Padding( 3, 3, 6, 3 );
			this.pixelUnitsComboBox.Name = "pixelUnitsComboBox";
			this.pixelUnitsComboBox.Size = new System.Drawing.Size( 79, 23 );
			this.pixelUnitsComboBox.TabIndex = 4;
			this.pixelUnitsComboBox.SelectedIndexChanged += new System.EventHandler( this.pixelUnitsComboBox_SelectedIndexChanged );
			// 
			// resamplingComboBox
			// 
			this.resamplingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.resamplingComboBox.FormattingEnabled = true;
			this.resamplingComboBox.Items.AddRange( new object[] {
			"高品質バイキュービック",
			"高品質バイリニア",
			"ニアレストネイバー"} );
			this.resamplingComboBox.Location = new System.Drawing.Point( 72, 80 );
			this.resamplingComboBox.Margin = new System.Windows.Forms.Padding( 0, 3, 6, 3 );
			this.resamplingComboBox.Name = "resamplingComboBox";
			this.resamplingComboBox.Size = new System.Drawing.Size( 165, 20 );
			this.resamplingComboBox.TabIndex = 6;
			this.resamplingComboBox.SelectedIndexChanged += new System.EventHandler( this.resamplingComboBox_SelectedIndexChanged );
			// 
			// pixelHeightTextBox
			// 
			this.pixelHeightTextBox.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
			this.pixelHeightTextBox.Location = new System.Drawing.Point( 72, 49 );
			this.pixelHeightTextBox.Margin = new System.Windows.Forms.Padding( 0, 3, 3, 3 );
			this.pixelHeightTextBox.Name = "pixelHeightTextBox";
			this.pixelHeightTextBox.ShortcutsEnabled = false;
			this.pixelHeightTextBox.Size = new System.Drawing.Size( 80, 21 );
			this.pixelHeightTextBox.TabIndex = 3;
			this.pixelHeightTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPressValidityCheck );
			this.pixelHeightTextBox.Validating += new System.ComponentModel.CancelEventHandler( this.TextBoxValueChekeValidating );
			// 
			// pixelWidthTextBox
			// 
			this.pixelWidthTextBox.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
			this.pixelWidthTextBox.Location = new System.Drawing.Point( 72, 18 );
			this.pixelWidthTextBox.Margin = new System.Windows.Forms.Padding( 0, 3, 3, 3 );
			this.pixelWidthTextBox.Name = "pixelWidthTextBox";
			this.pixelWidthTextBox.ShortcutsEnabled = false;
			this.pixelWidthTextBox.Size = new System.Drawing.Size( 80, 21 );
			this.pixelWidthTextBox.TabIndex = 1;
			this.pixelWidthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPressValidityCheck );
			this.pixelWidthTextBox.Validating += new System.ComponentModel.CancelEventHandler( this.TextBoxValueChekeValidating );
			// 
			// pixelHeightLabel
			// 
			this.pixelHeightLabel.AutoSize = true;
			this.pixelHeightLabel.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
			this.pixelHeightLabel.Location = new System.Drawing.Point( 19, 51 );
			this.pixelHeightLabel.Margin = new System.Windows.Forms.Padding( 16, 15, 0, 0 );
			this.pixelHeightLabel.Name = "pixelHeightLabel";
			this.pixelHeightLabel.Size = new System.Drawing.Size( 53, 15 );
			this.pixelHeightLabel.TabIndex = 2;
			this.pixelHeightLabel.Text = "高さ(&H) ：";
			// 
			// pixelWidthLabel
			// 
			this.pixelWidthLabel.AutoSize = true;
			this.pixelWidthLabel.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
			this.pixelWidthLabel.Location = new System.Drawing.Point( 25, 21 );
			this.pixelWidthLabel.Margin = new System.Windows.Forms.Padding( 22, 6, 0, 0 );
			this.pixelWidthLabel.Name = "pixelWidthLabel";
			this.pixelWidthLabel.Size = new System.Drawing.Size( 47, 15 );
			this.pixelWidthLabel.TabIndex = 0;
			this.pixelWidthLabel.Text = "幅(&W) ：";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add( this.unitsLabel );
			this.groupBox1.Controls.Add( this.resolutionTextBox );
			this.groupBox1.Controls.Add( this.ResolutionLabel );
			this.groupBox1.Controls.Add( this.docUnitsComboBox );
			this.groupBox1.Controls.Add( this.docHeightTextBox );
			this.groupBox1.Controls.Add( this.docWidthTextBox );
			this.groupBox1.Controls.Add( this.docHeightLabel );
			this.groupBox1.Controls.Add( this.docWidthLabel );
			this.groupBox1.Location = new System.Drawing.Point( 270, 15 );
			this.groupBox1.Margin = new System.Windows.Forms.Padding( 6, 6, 6, 3 );
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size( 250, 114 );
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "ドキュメントサイズ";
			// 
			// unitsLabel
			// 
			this.unitsLabel.AutoSize = true;
			this.unitsLabel.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
			this.unitsLabel.Location = new System.Drawing.Point( 164, 81 );
			this.unitsLabel.Name = "unitsLabel";
			this.unitsLabel.Size = new System.Drawing.Size( 64, 15 );
			this.unitsLabel.TabIndex = 14;
			this.unitsLabel.Text = "pixel / inch";
			// 
			// resolutionTextBox
			// 
			this.resolutionTextBox.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
			this.resolutionTextBox.Location = new System.Drawing.Point( 78, 78 );
			this.resolutionTextBox.Margin = new System.Windows.Forms.Padding( 0, 3, 3, 3 );
			this.resolutionTextBox.MaxLength = 5;
			this.resolutionTextBox.Name = "resolutionTextBox";
			this.resolutionTextBox.ShortcutsEnabled = false;
			this.resolutionTextBox.Size = new System.Drawing.Size( 80, 21 );
			this.resolutionTextBox.TabIndex = 13;
			this.resolutionTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPressValidityCheck );
			this.resolutionTextBox.Validating += new System.ComponentModel.CancelEventHandler( this.TextBoxValueChekeValidating );
			// 
			// ResolutionLabel
			// 
			this.ResolutionLabel.AutoSize = true;
			this.ResolutionLabel.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
			this.ResolutionLabel.Location = new System.Drawing.Point( 9, 81 );
			this.ResolutionLabel.Margin = new System.Windows.Forms.Padding( 6, 15, 0, 0 );
			this.ResolutionLabel.Name = "ResolutionLabel";
			this.ResolutionLabel.Size = new System.Drawing.Size( 69, 15 );
			this.ResolutionLabel.TabIndex = 12;
			this.ResolutionLabel.Text = "解像度(&R) ：";
			// 
			// docUnitsComboBox
			// 
			this.docUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.docUnitsComboBox.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
			this.docUnitsComboBox.FormattingEnabled = true;
			this.docUnitsComboBox.Items.AddRange( new object[] {
			"%",
			"inch",
			"cm",
			"mm"} );
			this.docUnitsComboBox.Location = new System.Drawing.Point( 164, 34 );
			this.docUnitsComboBox.Margin = new System.Windows.Forms.Padding( 3, 3, 6, 3 );
			this.docUnitsComboBox.Name = "docUnitsComboBox";
			this.docUnitsComboBox.Size = new System.Drawing.Size( 77, 23 );
			this.docUnitsComboBox.TabIndex = 11;
			this.docUnitsComboBox.SelectedIndexChanged += new System.EventHandler( this.docUnitsComboBox_SelectedIndexChanged );
			// 
			// docHeightTextBox
			// 
			this.docHeightTextBox.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
			this.docHeightTextBox.Location = new System.Drawing.Point( 78, 48 );
			this.docHeightTextBox.Margin = new System.Windows.Forms.Padding( 0, 3, 3, 3 );
			this.docHeightTextBox.Name = "docHeightTextBox";
			this.docHeightTextBox.ShortcutsEnabled = false;
			this.docHeightTextBox.Size = new System.Drawing.Size( 80, 21 );
			this.docHeightTextBox.TabIndex = 10;
			this.docHeightTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPressValidityCheck );
			this.docHeightTextBox.Validating += new System.ComponentModel.CancelEventHandler( this.TextBoxValueChekeValidating );
			// 
			// docWidthTextBox
			// 
			this.docWidthTextBox.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
			this.docWidthTextBox.Location = new System.Drawing.Point( 78, 18 );
			this.docWidthTextBox.Margin = new System.Windows.Forms.Padding( 0, 3, 3, 3 );
			this.docWidthTextBox.Name = "docWidthTextBox";
			this.docWidthTextBox.ShortcutsEnabled = false;
			this.docWidthTextBox.Size = new System.Drawing.Size( 80, 21 );
			this.docWidthTextBox.TabIndex = 8;
			this.docWidthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.KeyPressValidityCheck );
			this.docWidthTextBox.Validating += new System.ComponentModel.CancelEventHandler( this.TextBoxValueChekeValidating );
			// 
			// docHeightLabel
			// 
			this.docHeightLabel.AutoSize = true;
			this.docHeightLabel.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
			this.docHeightLabel.Location = new System.Drawing.Point( 25, 51 );
			this.docHeightLabel.Margin = new System.Windows.Forms.Padding( 22, 15, 0, 0 );
			this.docHeightLabel.Name = "docHeightLabel";
			this.docHeightLabel.Size = new System.Drawing.Size( 53, 15 );
			this.docHeightLabel.TabIndex = 9;
			this.docHeightLabel.Text = "高さ(&G) ：";
			// 
			// docWidthLabel
			// 
			this.docWidthLabel.AutoSize = true;
			this.docWidthLabel.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
			this.docWidthLabel.Location = new System.Drawing.Point( 33, 21 );
			this.docWidthLabel.Margin = new System.Windows.Forms.Padding( 30, 6, 0, 0 );
			this.docWidthLabel.Name = "docWidthLabel";
			this.docWidthLabel.Size = new System.Drawing.Size( 45, 15 );
			this.docWidthLabel.TabIndex = 7;
			this.docWidthLabel.Text = "幅(&D) ：";
			// 
			// rateStaticCheckBox
			// 
			this.rateStaticCheckBox.AutoSize = true;
			this.rateStaticCheckBox.Checked = true;
			this.rateStaticCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.rateStaticCheckBox.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
			this.rateStaticCheckBox.Location = new System.Drawing.Point( 15, 138 );
			this.rateStaticCheckBox.Margin = new System.Windows.Forms.Padding( 9, 6, 3, 3 );
			this.rateStaticCheckBox.Name = "rateStaticCheckBox";
			this.rateStaticCheckBox.Size = new System.Drawing.Size( 165, 19 );
			this.rateStaticCheckBox.TabIndex = 15;
			this.rateStaticCheckBox.Text = "画像の縦横比を固定する(&C)";
			this.rateStaticCheckBox.UseVisualStyleBackColor = true;
			this.rateStaticCheckBox.CheckedChanged += new System.EventHandler( this.rateStaticCheckBox_CheckedChanged );
			// 
			// acceptButton
			// 
			this.acceptButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.acceptButton.Location = new System.Drawing.Point( 350, 169 );
			this.acceptButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 6 );
			this.acceptButton.Name = "acceptButton";
			this.acceptButton.Size = new System.Drawing.Size( 85, 23 );
			this.acceptButton.TabIndex = 16;
			this.acceptButton.Text = "&OK";
			this.acceptButton.UseVisualStyleBackColor = true;
			// 
			// cancelButton
			// 
			this.cancelButton.CausesValidation = false;
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point( 435, 169 );
			this.cancelButton.Margin = new System.Windows.Forms.Padding( 0, 3, 9, 6 );
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size( 85, 23 );
			this.cancelButton.TabIndex = 17;
			this.cancelButton.Text = "キャンセル";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Enter += new System.EventHandler( this.cancelButton_Enter );
			this.cancelButton.Leave += new System.EventHandler( this.cancelButton_Leave );
			// 
			// RescaleImageDialog
			// 
			this.AcceptButton = this.acceptButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 535, 207 );
			this.Controls.Add( this.cancelButton );
			this.Controls.Add( this.acceptButton );
			this.Controls.Add( this.rateStaticCheckBox );
			this.Controls.Add( this.groupBox1 );
			this.Controls.Add( this.pixelGroupBox );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RescaleImageDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "画像解像度の変更";
			this.KeyUp += new System.Windows.Forms.KeyEventHandler( this.SetDialogResultByKeyUp );
			this.pixelGroupBox.ResumeLayout( false );
			this.pixelGroupBox.PerformLayout();
			this.groupBox1.ResumeLayout( false );
			this.groupBox1.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.GroupBox pixelGroupBox;
		private System.Windows.Forms.TextBox pixelWidthTextBox;
		private System.Windows.Forms.Label pixelHeightLabel;
		private System.Windows.Forms.Label pixelWidthLabel;
		private System.Windows.Forms.TextBox pixelHeightTextBox;
		private System.Windows.Forms.ComboBox pixelUnitsComboBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox docUnitsComboBox;
		private System.Windows.Forms.TextBox docHeightTextBox;
		private System.Windows.Forms.TextBox docWidthTextBox;
		private System.Windows.Forms.Label docHeightLabel;
		private System.Windows.Forms.Label docWidthLabel;
		private System.Windows.Forms.TextBox resolutionTextBox;
		private System.Windows.Forms.Label ResolutionLabel;
		private System.Windows.Forms.CheckBox rateStaticCheckBox;
		private System.Windows.Forms.ComboBox resamplingComboBox;
		private System.Windows.Forms.Button acceptButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Label unitsLabel;
		private System.Windows.Forms.Label interpolationLabel;
	}
}
