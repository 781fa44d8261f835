namespace ZalnoFen.AstutePictureManager.DialogWindow
{
    partial class ResizeCanvasDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.currentSizeGroupBox = new System.Windows.Forms.GroupBox();
            this.canvasHeightLabel = new System.Windows.Forms.Label();
            this.canvasWidthLabel = new System.Windows.Forms.Label();
            this.currentHeightLabel = new System.Windows.Forms.Label();
            this.currentWidthLabel = new System.Windows.Forms.Label();
            this.changedSizeGroupBox = new System.Windows.Forms.GroupBox();
            this.basePointLabel = new System.Windows.Forms.Label();
            this.rightBottomCheckBox = new System.Windows.Forms.CheckBox();
            this.centerBottomCheckBox = new System.Windows.Forms.CheckBox();
            this.leftBottomCheckBox = new System.Windows.Forms.CheckBox();
            this.rightMiddleCheckBox = new System.Windows.Forms.CheckBox();
            this.centerMiddleCheckBox = new System.Windows.Forms.CheckBox();
            this.leftMiddleCheckBox = new System.Windows.Forms.CheckBox();
            this.rightTopCheckBox = new System.Windows.Forms.CheckBox();
            this.centerTopCheckBox = new System.Windows.Forms.CheckBox();
            this.leftTopCheckBox = new System.Windows.Forms.CheckBox();
            this.unitsComboBox = new System.Windows.Forms.ComboBox();
            this.newHeightTextBox = new System.Windows.Forms.TextBox();
            this.newWidthTextBox = new System.Windows.Forms.TextBox();
            this.newHeightLabel = new System.Windows.Forms.Label();
            this.newWidthLabel = new System.Windows.Forms.Label();
            this.resizeColorLabel = new System.Windows.Forms.Label();
            this.colorComboBox = new System.Windows.Forms.ComboBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.acceptButton = new System.Windows.Forms.Button();
            this.previewColorPictureBox = new System.Windows.Forms.PictureBox();
            this.currentSizeGroupBox.SuspendLayout();
            this.changedSizeGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewColorPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // currentSizeGroupBox
            // 
            this.currentSizeGroupBox.Controls.Add(this.canvasHeightLabel);
            this.currentSizeGroupBox.Controls.Add(this.canvasWidthLabel);
            this.currentSizeGroupBox.Controls.Add(this.currentHeightLabel);
            this.currentSizeGroupBox.Controls.Add(this.currentWidthLabel);
            this.currentSizeGroupBox.Location = new System.Drawing.Point(15, 15);
            this.currentSizeGroupBox.Margin = new System.Windows.Forms.Padding(6);
            this.currentSizeGroupBox.Name = "currentSizeGroupBox";
            this.currentSizeGroupBox.Size = new System.Drawing.Size(379, 52);
            this.currentSizeGroupBox.TabIndex = 0;
            this.currentSizeGroupBox.TabStop = false;
            this.currentSizeGroupBox.Text = "現在のキャンバスサイズ";
            // 
            // canvasHeightLabel
            // 
            this.canvasHeightLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.canvasHeightLabel.Location = new System.Drawing.Point(256, 23);
            this.canvasHeightLabel.Margin = new System.Windows.Forms.Padding(6, 8, 3, 0);
            this.canvasHeightLabel.Name = "canvasHeightLabel";
            this.canvasHeightLabel.Size = new System.Drawing.Size(110, 16);
            this.canvasHeightLabel.TabIndex = 3;
            // 
            // canvasWidthLabel
            // 
            this.canvasWidthLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.canvasWidthLabel.Location = new System.Drawing.Point(67, 23);
            this.canvasWidthLabel.Margin = new System.Windows.Forms.Padding(6, 9, 6, 0);
            this.canvasWidthLabel.Name = "canvasWidthLabel";
            this.canvasWidthLabel.Size = new System.Drawing.Size(110, 16);
            this.canvasWidthLabel.TabIndex = 2;
            // 
            // currentHeightLabel
            // 
            this.currentHeightLabel.AutoSize = true;
            this.currentHeightLabel.Location = new System.Drawing.Point(212, 24);
            this.currentHeightLabel.Margin = new System.Windows.Forms.Padding(27, 9, 3, 0);
            this.currentHeightLabel.Name = "currentHeightLabel";
            this.currentHeightLabel.Size = new System.Drawing.Size(35, 12);
            this.currentHeightLabel.TabIndex = 1;
            this.currentHeightLabel.Text = "高さ ：";
            // 
            // currentWidthLabel
            // 
            this.currentWidthLabel.AutoSize = true;
            this.currentWidthLabel.Location = new System.Drawing.Point(33, 24);
            this.currentWidthLabel.Margin = new System.Windows.Forms.Padding(30, 9, 3, 0);
            this.currentWidthLabel.Name = "currentWidthLabel";
            this.currentWidthLabel.Size = new System.Drawing.Size(27, 12);
            this.currentWidthLabel.TabIndex = 0;
            this.currentWidthLabel.Text = "幅 ：";
            // 
            // changedSizeGroupBox
            // 
            this.changedSizeGroupBox.Controls.Add(this.basePointLabel);
            this.changedSizeGroupBox.Controls.Add(this.rightBottomCheckBox);
            this.changedSizeGroupBox.Controls.Add(this.centerBottomCheckBox);
            this.changedSizeGroupBox.Controls.Add(this.leftBottomCheckBox);
            this.changedSizeGroupBox.Controls.Add(this.rightMiddleCheckBox);
            this.changedSizeGroupBox.Controls.Add(this.centerMiddleCheckBox);
            this.changedSizeGroupBox.Controls.Add(this.leftMiddleCheckBox);
            this.changedSizeGroupBox.Controls.Add(this.rightTopCheckBox);
            this.changedSizeGroupBox.Controls.Add(this.centerTopCheckBox);
            this.changedSizeGroupBox.Controls.Add(this.leftTopCheckBox);
            this.changedSizeGroupBox.Controls.Add(this.unitsComboBox);
            this.changedSizeGroupBox.Controls.Add(this.newHeightTextBox);
            this.changedSizeGroupBox.Controls.Add(this.newWidthTextBox);
            this.changedSizeGroupBox.Controls.Add(this.newHeightLabel);
            this.changedSizeGroupBox.Controls.Add(this.newWidthLabel);
            this.changedSizeGroupBox.Location = new System.Drawing.Point(15, 76);
            this.changedSizeGroupBox.Name = "changedSizeGroupBox";
            this.changedSizeGroupBox.Size = new System.Drawing.Size(379, 152);
            this.changedSizeGroupBox.TabIndex = 1;
            this.changedSizeGroupBox.TabStop = false;
            this.changedSizeGroupBox.Text = "変更後のキャンバスサイズ";
            // 
            // basePointLabel
            // 
            this.basePointLabel.AutoSize = true;
            this.basePointLabel.Location = new System.Drawing.Point(62, 78);
            this.basePointLabel.Margin = new System.Windows.Forms.Padding(11, 15, 0, 0);
            this.basePointLabel.Name = "basePointLabel";
            this.basePointLabel.Size = new System.Drawing.Size(63, 12);
            this.basePointLabel.TabIndex = 15;
            this.basePointLabel.Text = "基準位置 ：";
            // 
            // rightBottomCheckBox
            // 
            this.rightBottomCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.rightBottomCheckBox.AutoCheck = false;
            this.rightBottomCheckBox.Location = new System.Drawing.Point(203, 117);
            this.rightBottomCheckBox.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.rightBottomCheckBox.Name = "rightBottomCheckBox";
            this.rightBottomCheckBox.Size = new System.Drawing.Size(39, 22);
            this.rightBottomCheckBox.TabIndex = 14;
            this.rightBottomCheckBox.TabStop = false;
            this.rightBottomCheckBox.Text = "右下";
            this.rightBottomCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rightBottomCheckBox.UseVisualStyleBackColor = true;
            this.rightBottomCheckBox.Click += new System.EventHandler(this.basisPointChangeCheckBoxClick);
            // 
            // centerBottomCheckBox
            // 
            this.centerBottomCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.centerBottomCheckBox.AutoCheck = false;
            this.centerBottomCheckBox.Location = new System.Drawing.Point(164, 117);
            this.centerBottomCheckBox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.centerBottomCheckBox.Name = "centerBottomCheckBox";
            this.centerBottomCheckBox.Size = new System.Drawing.Size(39, 22);
            this.centerBottomCheckBox.TabIndex = 13;
            this.centerBottomCheckBox.TabStop = false;
            this.centerBottomCheckBox.Text = "中下";
            this.centerBottomCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.centerBottomCheckBox.UseVisualStyleBackColor = true;
            this.centerBottomCheckBox.Click += new System.EventHandler(this.basisPointChangeCheckBoxClick);
            // 
            // leftBottomCheckBox
            // 
            this.leftBottomCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.leftBottomCheckBox.AutoCheck = false;
            this.leftBottomCheckBox.Location = new System.Drawing.Point(125, 117);
            this.leftBottomCheckBox.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.leftBottomCheckBox.Name = "leftBottomCheckBox";
            this.leftBottomCheckBox.Size = new System.Drawing.Size(39, 22);
            this.leftBottomCheckBox.TabIndex = 12;
            this.leftBottomCheckBox.TabStop = false;
            this.leftBottomCheckBox.Text = "左下";
            this.leftBottomCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.leftBottomCheckBox.UseVisualStyleBackColor = true;
            this.leftBottomCheckBox.Click += new System.EventHandler(this.basisPointChangeCheckBoxClick);
            // 
            // rightMiddleCheckBox
            // 
            this.rightMiddleCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.rightMiddleCheckBox.AutoCheck = false;
            this.rightMiddleCheckBox.Location = new System.Drawing.Point(203, 95);
            this.rightMiddleCheckBox.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.rightMiddleCheckBox.Name = "rightMiddleCheckBox";
            this.rightMiddleCheckBox.Size = new System.Drawing.Size(39, 22);
            this.rightMiddleCheckBox.TabIndex = 11;
            this.rightMiddleCheckBox.TabStop = false;
            this.rightMiddleCheckBox.Text = "右中";
            this.rightMiddleCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rightMiddleCheckBox.UseVisualStyleBackColor = true;
            this.rightMiddleCheckBox.Click += new System.EventHandler(this.basisPointChangeCheckBoxClick);
            // 
            // centerMiddleCheckBox
            // 
            this.centerMiddleCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.centerMiddleCheckBox.AutoCheck = false;
            this.centerMiddleCheckBox.Location = new System.Drawing.Point(164, 95);
            this.centerMiddleCheckBox.Margin = new System.Windows.Forms.Padding(0);
            this.centerMiddleCheckBox.Name = "centerMiddleCheckBox";
            this.centerMiddleCheckBox.Size = new System.Drawing.Size(39, 22);
            this.centerMiddleCheckBox.TabIndex = 10;
            this.centerMiddleCheckBox.TabStop = false;
            this.centerMiddleCheckBox.Text = "中央";
            this.centerMiddleCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.centerMiddleCheckBox.UseVisualStyleBackColor = true;
            this.centerMiddleCheckBox.Click += new System.EventHandler(this.basisPointChangeCheckBoxClick);
            // 
            // leftMiddleCheckBox
            // 
            this.leftMiddleCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.leftMiddleCheckBox.AutoCheck = false;
            this.leftMiddleCheckBox.Location = new System.Drawing.Point(125, 95);
            this.leftMiddleCheckBox.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.leftMiddleCheckBox.Name = "leftMiddleCheckBox";
            this.leftMiddleCheckBox.Size = new System.Drawing.Size(39, 22);
            this.leftMiddleCheckBox.TabIndex = 9;
            this.leftMiddleCheckBox.TabStop = false;
            this.leftMiddleCheckBox.Text = "左中";
            this.leftMiddleCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.leftMiddleCheckBox.UseVisualStyleBackColor = true;
            this.leftMiddleCheckBox.Click += new System.EventHandler(this.basisPointChangeCheckBoxClick);
            // 
            // rightTopCheckBox
            // 
            this.rightTopCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.rightTopCheckBox.AutoCheck = false;
            this.rightTopCheckBox.Location = new System.Drawing.Point(203, 73);
            this.rightTopCheckBox.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.rightTopCheckBox.Name = "rightTopCheckBox";
            this.rightTopCheckBox.Size = new System.Drawing.Size(39, 22);
            this.rightTopCheckBox.TabIndex = 8;
            this.rightTopCheckBox.TabStop = false;
            this.rightTopCheckBox.Text = "右上";
            this.rightTopCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rightTopCheckBox.UseVisualStyleBackColor = true;
            this.rightTopCheckBox.Click += new System.EventHandler(this.basisPointChangeCheckBoxClick);
            // 
            // centerTopCheckBox
            // 
            this.centerTopCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.centerTopCheckBox.AutoCheck = false;
            this.centerTopCheckBox.Location = new System.Drawing.Point(164, 73);
            this.centerTopCheckBox.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.centerTopCheckBox.Name = "centerTopCheckBox";
            this.centerTopCheckBox.Size = new System.Drawing.Size(39, 22);
            this.centerTopCheckBox.TabIndex = 7;
            this.centerTopCheckBox.TabStop = false;
            this.centerTopCheckBox.Text = "中上";
            this.centerTopCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.centerTopCheckBox.UseVisualStyleBackColor = true;
            this.centerTopCheckBox.Click += new System.EventHandler(this.basisPointChangeCheckBoxClick);
            // 
            // leftTopCheckBox
            // 
            this.leftTopCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.leftTopCheckBox.AutoCheck = false;
            this.leftTopCheckBox.Location = new System.Drawing.Point(125, 73);
            this.leftTopCheckBox.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.leftTopCheckBox.Name = "leftTopCheckBox";
            this.leftTopCheckBox.Size = new System.Drawing.Size(39, 22);
            this.leftTopCheckBox.TabIndex = 6;
            this.leftTopCheckBox.TabStop = false;
            this.leftTopCheckBox.Text = "左上";
            this.leftTopCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.leftTopCheckBox.UseVisualStyleBackColor = true;
            this.leftTopCheckBox.Click += new System.EventHandler(this.basisPointChangeCheckBoxClick);
            // 
            // unitsComboBox
            // 
            this.unitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitsComboBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitsComboBox.FormattingEnabled = true;
            this.unitsComboBox.Items.AddRange(new object[] {
            "%",
            "pixel",
            "inch",
            "cm",
            "mm"});
            this.unitsComboBox.Location = new System.Drawing.Point(237, 34);
            this.unitsComboBox.Margin = new System.Windows.Forms.Padding(9, 6, 6, 6);
            this.unitsComboBox.Name = "unitsComboBox";
            this.unitsComboBox.Size = new System.Drawing.Size(100, 23);
            this.unitsComboBox.TabIndex = 5;
            this.unitsComboBox.SelectedIndexChanged += new System.EventHandler(this.unitsComboBox_SelectedIndexChanged);
            // 
            // newHeightTextBox
            // 
            this.newHeightTextBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newHeightTextBox.Location = new System.Drawing.Point(125, 46);
            this.newHeightTextBox.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.newHeightTextBox.Name = "newHeightTextBox";
            this.newHeightTextBox.Size = new System.Drawing.Size(100, 21);
            this.newHeightTextBox.TabIndex = 4;
            this.newHeightTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressValidityCheck);
            this.newHeightTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValueChekeValidating);
            // 
            // newWidthTextBox
            // 
            this.newWidthTextBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newWidthTextBox.Location = new System.Drawing.Point(125, 18);
            this.newWidthTextBox.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.newWidthTextBox.Name = "newWidthTextBox";
            this.newWidthTextBox.Size = new System.Drawing.Size(100, 21);
            this.newWidthTextBox.TabIndex = 2;
            this.newWidthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressValidityCheck);
            this.newWidthTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValueChekeValidating);
            // 
            // newHeightLabel
            // 
            this.newHeightLabel.AutoSize = true;
            this.newHeightLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newHeightLabel.Location = new System.Drawing.Point(72, 48);
            this.newHeightLabel.Margin = new System.Windows.Forms.Padding(23, 9, 0, 0);
            this.newHeightLabel.Name = "newHeightLabel";
            this.newHeightLabel.Size = new System.Drawing.Size(53, 15);
            this.newHeightLabel.TabIndex = 3;
            this.newHeightLabel.Text = "高さ(&H) ：";
            // 
            // newWidthLabel
            // 
            this.newWidthLabel.AutoSize = true;
            this.newWidthLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newWidthLabel.Location = new System.Drawing.Point(78, 21);
            this.newWidthLabel.Margin = new System.Windows.Forms.Padding(72, 5, 0, 3);
            this.newWidthLabel.Name = "newWidthLabel";
            this.newWidthLabel.Size = new System.Drawing.Size(47, 15);
            this.newWidthLabel.TabIndex = 1;
            this.newWidthLabel.Text = "幅(&W) ：";
            // 
            // resizeColorLabel
            // 
            this.resizeColorLabel.AutoSize = true;
            this.resizeColorLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resizeColorLabel.Location = new System.Drawing.Point(13, 240);
            this.resizeColorLabel.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.resizeColorLabel.Name = "resizeColorLabel";
            this.resizeColorLabel.Size = new System.Drawing.Size(195, 15);
            this.resizeColorLabel.TabIndex = 2;
            this.resizeColorLabel.Text = "キャンバスの拡張した領域に使う色(&C) ：";
            // 
            // colorComboBox
            // 
            this.colorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorComboBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colorComboBox.FormattingEnabled = true;
            this.colorComboBox.Items.AddRange(new object[] {
            "ホワイト",
            "シルバー",
            "グレー",
            "ブラック",
            "――――――――――――――",
            "その他..."});
            this.colorComboBox.Location = new System.Drawing.Point(208, 239);
            this.colorComboBox.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.colorComboBox.Name = "colorComboBox";
            this.colorComboBox.Size = new System.Drawing.Size(121, 20);
            this.colorComboBox.TabIndex = 3;
            this.colorComboBox.SelectedIndexChanged += new System.EventHandler(this.colorComboBox_SelectedIndexChanged);
            this.colorComboBox.DropDownClosed += new System.EventHandler(this.colorComboBox_DropDownClosed);
            // 
            // cancelButton
            // 
            this.cancelButton.CausesValidation = false;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(309, 274);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(0, 3, 9, 6);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(85, 23);
            this.cancelButton.TabIndex = 19;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Enter += new System.EventHandler(this.cancelButton_Enter);
            this.cancelButton.Leave += new System.EventHandler(this.cancelButton_Leave);
            // 
            // acceptButton
            // 
            this.acceptButton.Location = new System.Drawing.Point(224, 274);
            this.acceptButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.acceptButton.Name = "acceptButton";
            this.acceptButton.Size = new System.Drawing.Size(85, 23);
            this.acceptButton.TabIndex = 18;
            this.acceptButton.Text = "&OK";
            this.acceptButton.UseVisualStyleBackColor = true;
            this.acceptButton.Click += new System.EventHandler(this.acceptButton_Click);
            // 
            // previewColorPictureBox
            // 
            this.previewColorPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.previewColorPictureBox.Location = new System.Drawing.Point(335, 239);
            this.previewColorPictureBox.Name = "previewColorPictureBox";
            this.previewColorPictureBox.Size = new System.Drawing.Size(20, 20);
            this.previewColorPictureBox.TabIndex = 20;
            this.previewColorPictureBox.TabStop = false;
            // 
            // ResizeCanvasDialog
            // 
            this.AcceptButton = this.acceptButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 312);
            this.Controls.Add(this.previewColorPictureBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.acceptButton);
            this.Controls.Add(this.colorComboBox);
            this.Controls.Add(this.resizeColorLabel);
            this.Controls.Add(this.changedSizeGroupBox);
            this.Controls.Add(this.currentSizeGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResizeCanvasDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "キャンバスサイズの変更";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SetDialogResultByKeyUp);
            this.currentSizeGroupBox.ResumeLayout(false);
            this.currentSizeGroupBox.PerformLayout();
            this.changedSizeGroupBox.ResumeLayout(false);
            this.changedSizeGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewColorPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox currentSizeGroupBox;
        private System.Windows.Forms.Label currentWidthLabel;
        private System.Windows.Forms.Label currentHeightLabel;
        private System.Windows.Forms.Label canvasHeightLabel;
        private System.Windows.Forms.Label canvasWidthLabel;
        private System.Windows.Forms.GroupBox changedSizeGroupBox;
        private System.Windows.Forms.ComboBox unitsComboBox;
        private System.Windows.Forms.TextBox newHeightTextBox;
        private System.Windows.Forms.TextBox newWidthTextBox;
        private System.Windows.Forms.Label newHeightLabel;
        private System.Windows.Forms.Label newWidthLabel;
        private System.Windows.Forms.Label basePointLabel;
        private System.Windows.Forms.CheckBox rightBottomCheckBox;
        private System.Windows.Forms.CheckBox centerBottomCheckBox;
        private System.Windows.Forms.CheckBox leftBottomCheckBox;
        private System.Windows.Forms.CheckBox rightMiddleCheckBox;
        private System.Windows.Forms.CheckBox centerMiddleCheckBox;
        private System.Windows.Forms.CheckBox leftMiddleCheckBox;
        private System.Windows.Forms.CheckBox rightTopCheckBox;
        private System.Windows.Forms.CheckBox centerTopCheckBox;
        private System.Windows.Forms.CheckBox leftTopCheckBox;
        private System.Windows.Forms.Label resizeColorLabel;
        private System.Windows.Forms.ComboBox colorComboBox;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button acceptButton;
        private System.Windows.Forms.PictureBox previewColorPictureBox;
    }
}
