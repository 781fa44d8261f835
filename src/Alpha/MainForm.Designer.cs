namespace ZalnoFen.AstutePictureManager.Alpha {
    partial class MainForm {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_File_SelectWorkingDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_File_Separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_File_Create = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_File_LoadSelectedViewItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_File_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_File_Reload = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_File_Separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_File_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_File_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_File_Separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_File_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_File_DesktopWallpaper = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_File_Separator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_File_Property = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_File_Separator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_Redo = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_Separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Edit_AreaCut = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_AreaCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_AreaDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_Separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Edit_RescalePixels = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_ResizeCanvas = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_RotateFlip = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_RightRotate = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_LeftRotate = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_ResetRotate = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_RotateSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Edit_HorizontalFlip = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_VerticalFlip = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_Separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Edit_ColorTone = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_Grayscale = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_Solarisation = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_NPReverse = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_Binarization = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_Postarization = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_HalfToning = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_PseudoColor = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_CTSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Edit_Contrast = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_Brightness = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_Saturation = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_CTSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Edit_EqualizeHistogram = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_ImageFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_Smoothing = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_Sharpening = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_ExtractEdge = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_Blur = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_Emboss = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_EdgeEmphasis = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_SFSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Edit_MosaicPixelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_Separator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Edit_SetIPMode = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_SetBicubic = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_SetBilinear = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Edit_SetNNeighbor = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_PreviousNavi = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_ForwordNavi = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_Separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_View_GotoHome = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_Reload = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_GotoParent = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_Separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_View_ViewBack = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_ViewNext = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_Separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_View_Zoom = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_ZoomIn = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_ZoomOut = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_FitZoom = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_Separator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_View_ZoomReset = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_Separator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_View_ShowToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_VisibleMenuBar = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_VisibleNaviBar = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_VisibleCtrlBar = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_VisibleContentsPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_Separator6 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_View_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Help_ShowHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Help_ShowReleaseNote = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Help_SendErrorReport = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Help_Separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Help_SearchUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Help_Separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Help_ShowAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.navigationToolStrip = new System.Windows.Forms.ToolStrip();
            this.visibleContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cms_Vsbl_MenuBar = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Vsbl_NaviBar = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Vsbl_CtrlBar = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Vsbl_CttsPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.TS_Navi_PreviousButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Navi_ForwardButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Navi_RenewalButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Navi_HomeButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Navi_ParentButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TS_Navi_AddressLabel = new System.Windows.Forms.ToolStripLabel();
            this.TS_Navi_DirectoryButton = new System.Windows.Forms.ToolStripButton();
            this.contentsPanel = new System.Windows.Forms.Panel();
            this.TS_Ctts_ListView = new System.Windows.Forms.ListView();
            this.nameHeader = new System.Windows.Forms.ColumnHeader();
            this.contentsImageList = new System.Windows.Forms.ImageList(this.components);
            this.contentsToolStrip = new System.Windows.Forms.ToolStrip();
            this.panelTSLabel = new System.Windows.Forms.ToolStripLabel();
            this.TS_Ctts_ShowlockButton = new System.Windows.Forms.ToolStripButton();
            this.controlToolStrip = new System.Windows.Forms.ToolStrip();
            this.TS_Ctrl_ViewBackButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Ctrl_ViewNextButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Ctrl_ViewPictureButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Ctrl_Separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TS_Ctrl_CreateSaveButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Ctrl_WriteSaveButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Ctrl_PrintButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Ctrl_PropertyButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Ctrl_Separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TS_Ctrl_EditUndoButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Ctrl_EditRedoButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Ctrl_Separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TS_Ctrl_LeftRotateButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Ctrl_RightRotateButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Ctrl_HRFlipButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Ctrl_VTFlipButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Ctrl_Separator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TS_Ctrl_RescalePixelsButton = new System.Windows.Forms.ToolStripButton();
            this.TS_Ctrl_ResizeCanvasButton = new System.Windows.Forms.ToolStripButton();
            this.listViewContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cms_Ctts_SelectedLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Ctts_Separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cms_Ctts_SelectedRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Ctts_SelectedMove = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Ctts_SelectedCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Ctts_SelectedNameEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Ctts_Separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cms_Ctts_SelectedProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.drawOwnerPanel = new System.Windows.Forms.Panel();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.zoomContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cms_Ctrl_ZoomOriginal = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Ctrl_ZoomFitWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.drawContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cms_Draw_NextImage = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_BackImage = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_Separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cms_Draw_UndoEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_RedoEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_Separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cms_Draw_ImageZoom = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_ImageZoomIn = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_ImageZoomOut = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_ZoomFitWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_ZoomSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.cms_Draw_ImageZoomReset = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_RotateImage = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_RightRotate = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_LeftRotate = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_ResetRotate = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_RotateSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.cms_Draw_HorizontalFlip = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_VerticalFlip = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_SetIPMode = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_SetBicubic = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_SetBilinear = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_SetNNeighbor = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_Separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cms_Draw_VisibleComps = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_VisibleMenuBar = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_VisibleNaviBar = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_VisibleCtrlBar = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Draw_VisibleCttsPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.navigationToolStrip.SuspendLayout();
            this.visibleContextMenu.SuspendLayout();
            this.contentsPanel.SuspendLayout();
            this.contentsToolStrip.SuspendLayout();
            this.controlToolStrip.SuspendLayout();
            this.listViewContextMenu.SuspendLayout();
            this.drawOwnerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.zoomContextMenu.SuspendLayout();
            this.drawContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1008, 26);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_File_SelectWorkingDirectory,
            this.menu_File_Separator1,
            this.menu_File_Create,
            this.menu_File_LoadSelectedViewItem,
            this.menu_File_Close,
            this.menu_File_Reload,
            this.menu_File_Separator2,
            this.menu_File_SaveAs,
            this.menu_File_Save,
            this.menu_File_Separator3,
            this.menu_File_Print,
            this.menu_File_DesktopWallpaper,
            this.menu_File_Separator4,
            this.menu_File_Property,
            this.menu_File_Separator5,
            this.menu_File_Exit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.fileToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // menu_File_SelectWorkingDirectory
            // 
            this.menu_File_SelectWorkingDirectory.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.openfolderHS;
            this.menu_File_SelectWorkingDirectory.Name = "menu_File_SelectWorkingDirectory";
            this.menu_File_SelectWorkingDirectory.Size = new System.Drawing.Size(239, 22);
            this.menu_File_SelectWorkingDirectory.Text = "ディレクトリの参照(&S)...";
            // 
            // menu_File_Separator1
            // 
            this.menu_File_Separator1.Name = "menu_File_Separator1";
            this.menu_File_Separator1.Size = new System.Drawing.Size(236, 6);
            // 
            // menu_File_Create
            // 
            this.menu_File_Create.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.NewDocumentHS;
            this.menu_File_Create.Name = "menu_File_Create";
            this.menu_File_Create.Size = new System.Drawing.Size(239, 22);
            this.menu_File_Create.Text = "新規作成(&N)...";
            // 
            // menu_File_LoadSelectedViewItem
            // 
            this.menu_File_LoadSelectedViewItem.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.OpenSelectedItemHS;
            this.menu_File_LoadSelectedViewItem.Name = "menu_File_LoadSelectedViewItem";
            this.menu_File_LoadSelectedViewItem.Size = new System.Drawing.Size(239, 22);
            this.menu_File_LoadSelectedViewItem.Text = "開く(&O)";
            // 
            // menu_File_Close
            // 
            this.menu_File_Close.Name = "menu_File_Close";
            this.menu_File_Close.Size = new System.Drawing.Size(239, 22);
            this.menu_File_Close.Text = "ファイルを閉じる(&C)";
            // 
            // menu_File_Reload
            // 
            this.menu_File_Reload.Name = "menu_File_Reload";
            this.menu_File_Reload.Size = new System.Drawing.Size(239, 22);
            this.menu_File_Reload.Text = "開き直す(&R)";
            // 
            // menu_File_Separator2
            // 
            this.menu_File_Separator2.Name = "menu_File_Separator2";
            this.menu_File_Separator2.Size = new System.Drawing.Size(236, 6);
            // 
            // menu_File_SaveAs
            // 
            this.menu_File_SaveAs.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.saveHS;
            this.menu_File_SaveAs.Name = "menu_File_SaveAs";
            this.menu_File_SaveAs.Size = new System.Drawing.Size(239, 22);
            this.menu_File_SaveAs.Text = "名前を付けて保存(&A)...";
            // 
            // menu_File_Save
            // 
            this.menu_File_Save.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.SaveOverWriteHS;
            this.menu_File_Save.Name = "menu_File_Save";
            this.menu_File_Save.Size = new System.Drawing.Size(239, 22);
            this.menu_File_Save.Text = "編集の上書き保存(&S)";
            // 
            // menu_File_Separator3
            // 
            this.menu_File_Separator3.Name = "menu_File_Separator3";
            this.menu_File_Separator3.Size = new System.Drawing.Size(236, 6);
            // 
            // menu_File_Print
            // 
            this.menu_File_Print.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.PrintHS;
            this.menu_File_Print.Name = "menu_File_Print";
            this.menu_File_Print.Size = new System.Drawing.Size(239, 22);
            this.menu_File_Print.Text = "印刷(&P)...";
            // 
            // menu_File_DesktopWallpaper
            // 
            this.menu_File_DesktopWallpaper.Name = "menu_File_DesktopWallpaper";
            this.menu_File_DesktopWallpaper.Size = new System.Drawing.Size(239, 22);
            this.menu_File_DesktopWallpaper.Text = "デスクトップの背景に設定(&D)";
            // 
            // menu_File_Separator4
            // 
            this.menu_File_Separator4.Name = "menu_File_Separator4";
            this.menu_File_Separator4.Size = new System.Drawing.Size(236, 6);
            // 
            // menu_File_Property
            // 
            this.menu_File_Property.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.Properties;
            this.menu_File_Property.Name = "menu_File_Property";
            this.menu_File_Property.Size = new System.Drawing.Size(239, 22);
            this.menu_File_Property.Text = "プロパティ(&G)";
            // 
            // menu_File_Separator5
            // 
            this.menu_File_Separator5.Name = "menu_File_Separator5";
            this.menu_File_Separator5.Size = new System.Drawing.Size(236, 6);
            // 
            // menu_File_Exit
            // 
            this.menu_File_Exit.Name = "menu_File_Exit";
            this.menu_File_Exit.Size = new System.Drawing.Size(239, 22);
            this.menu_File_Exit.Text = "終了(&X)";
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Edit_Undo,
            this.menu_Edit_Redo,
            this.menu_Edit_Separator1,
            this.menu_Edit_AreaCut,
            this.menu_Edit_AreaCopy,
            this.menu_Edit_Paste,
            this.menu_Edit_AreaDelete,
            this.menu_Edit_Separator2,
            this.menu_Edit_RescalePixels,
            this.menu_Edit_ResizeCanvas,
            this.menu_Edit_RotateFlip,
            this.menu_Edit_Separator3,
            this.menu_Edit_ColorTone,
            this.menu_Edit_ImageFilter,
            this.menu_Edit_Separator4,
            this.menu_Edit_SetIPMode});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(61, 22);
            this.editToolStripMenuItem.Text = "編集(&E)";
            this.editToolStripMenuItem.DropDownOpening += new System.EventHandler(this.editToolStripMenuItem_DropDownOpening);
            // 
            // menu_Edit_Undo
            // 
            this.menu_Edit_Undo.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ArrowReturnLeft_Blue_16x16_72;
            this.menu_Edit_Undo.Name = "menu_Edit_Undo";
            this.menu_Edit_Undo.Size = new System.Drawing.Size(216, 22);
            this.menu_Edit_Undo.Text = "元に戻す(&U)";
            // 
            // menu_Edit_Redo
            // 
            this.menu_Edit_Redo.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ArrowReturnRight_Blue_16x16_72;
            this.menu_Edit_Redo.Name = "menu_Edit_Redo";
            this.menu_Edit_Redo.Size = new System.Drawing.Size(216, 22);
            this.menu_Edit_Redo.Text = "やり直し(&R)";
            // 
            // menu_Edit_Separator1
            // 
            this.menu_Edit_Separator1.Name = "menu_Edit_Separator1";
            this.menu_Edit_Separator1.Size = new System.Drawing.Size(213, 6);
            // 
            // menu_Edit_AreaCut
            // 
            this.menu_Edit_AreaCut.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.CutHS;
            this.menu_Edit_AreaCut.Name = "menu_Edit_AreaCut";
            this.menu_Edit_AreaCut.Size = new System.Drawing.Size(216, 22);
            this.menu_Edit_AreaCut.Text = "切り取り(&T)";
            // 
            // menu_Edit_AreaCopy
            // 
            this.menu_Edit_AreaCopy.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.CopyHS;
            this.menu_Edit_AreaCopy.Name = "menu_Edit_AreaCopy";
            this.menu_Edit_AreaCopy.Size = new System.Drawing.Size(216, 22);
            this.menu_Edit_AreaCopy.Text = "コピー(&C)";
            // 
            // menu_Edit_Paste
            // 
            this.menu_Edit_Paste.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.PasteHS;
            this.menu_Edit_Paste.Name = "menu_Edit_Paste";
            this.menu_Edit_Paste.Size = new System.Drawing.Size(216, 22);
            this.menu_Edit_Paste.Text = "貼り付け(&P)";
            // 
            // menu_Edit_AreaDelete
            // 
            this.menu_Edit_AreaDelete.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.DeleteHS;
            this.menu_Edit_AreaDelete.Name = "menu_Edit_AreaDelete";
            this.menu_Edit_AreaDelete.Size = new System.Drawing.Size(216, 22);
            this.menu_Edit_AreaDelete.Text = "消去(&D)";
            // 
            // menu_Edit_Separator2
            // 
            this.menu_Edit_Separator2.Name = "menu_Edit_Separator2";
            this.menu_Edit_Separator2.Size = new System.Drawing.Size(213, 6);
            // 
            // menu_Edit_RescalePixels
            // 
            this.menu_Edit_RescalePixels.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ResizeHS;
            this.menu_Edit_RescalePixels.Name = "menu_Edit_RescalePixels";
            this.menu_Edit_RescalePixels.Size = new System.Drawing.Size(216, 22);
            this.menu_Edit_RescalePixels.Text = "画像解像度(&I)...";
            // 
            // menu_Edit_ResizeCanvas
            // 
            this.menu_Edit_ResizeCanvas.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.CanvasScaleHS;
            this.menu_Edit_ResizeCanvas.Name = "menu_Edit_ResizeCanvas";
            this.menu_Edit_ResizeCanvas.Size = new System.Drawing.Size(216, 22);
            this.menu_Edit_ResizeCanvas.Text = "キャンバスサイズ(&C)...";
            // 
            // menu_Edit_RotateFlip
            // 
            this.menu_Edit_RotateFlip.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Edit_RightRotate,
            this.menu_Edit_LeftRotate,
            this.menu_Edit_ResetRotate,
            this.menu_Edit_RotateSeparator,
            this.menu_Edit_HorizontalFlip,
            this.menu_Edit_VerticalFlip});
            this.menu_Edit_RotateFlip.Name = "menu_Edit_RotateFlip";
            this.menu_Edit_RotateFlip.Size = new System.Drawing.Size(216, 22);
            this.menu_Edit_RotateFlip.Text = "画像の回転と反転(&R)";
            // 
            // menu_Edit_RightRotate
            // 
            this.menu_Edit_RightRotate.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ArrowCurve_Blue_Right_16x16_72;
            this.menu_Edit_RightRotate.Name = "menu_Edit_RightRotate";
            this.menu_Edit_RightRotate.Size = new System.Drawing.Size(215, 22);
            this.menu_Edit_RightRotate.Text = "時計回りに回転(&R)";
            // 
            // menu_Edit_LeftRotate
            // 
            this.menu_Edit_LeftRotate.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ArrowCurve_Blue_Left_16x16_72;
            this.menu_Edit_LeftRotate.Name = "menu_Edit_LeftRotate";
            this.menu_Edit_LeftRotate.Size = new System.Drawing.Size(215, 22);
            this.menu_Edit_LeftRotate.Text = "反時計回りに回転(&L)";
            // 
            // menu_Edit_ResetRotate
            // 
            this.menu_Edit_ResetRotate.Name = "menu_Edit_ResetRotate";
            this.menu_Edit_ResetRotate.Size = new System.Drawing.Size(215, 22);
            this.menu_Edit_ResetRotate.Text = "回転の初期化(&I)";
            // 
            // menu_Edit_RotateSeparator
            // 
            this.menu_Edit_RotateSeparator.Name = "menu_Edit_RotateSeparator";
            this.menu_Edit_RotateSeparator.Size = new System.Drawing.Size(212, 6);
            // 
            // menu_Edit_HorizontalFlip
            // 
            this.menu_Edit_HorizontalFlip.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.FlipHorizontalHS;
            this.menu_Edit_HorizontalFlip.Name = "menu_Edit_HorizontalFlip";
            this.menu_Edit_HorizontalFlip.Size = new System.Drawing.Size(215, 22);
            this.menu_Edit_HorizontalFlip.Text = "キャンバスの左右反転(&H)";
            // 
            // menu_Edit_VerticalFlip
            // 
            this.menu_Edit_VerticalFlip.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.FlipVerticalHS;
            this.menu_Edit_VerticalFlip.Name = "menu_Edit_VerticalFlip";
            this.menu_Edit_VerticalFlip.Size = new System.Drawing.Size(215, 22);
            this.menu_Edit_VerticalFlip.Text = "キャンバスの上下反転(&V)";
            // 
            // menu_Edit_Separator3
            // 
            this.menu_Edit_Separator3.Name = "menu_Edit_Separator3";
            this.menu_Edit_Separator3.Size = new System.Drawing.Size(213, 6);
            // 
            // menu_Edit_ColorTone
            // 
            this.menu_Edit_ColorTone.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Edit_Grayscale,
            this.menu_Edit_Solarisation,
            this.menu_Edit_NPReverse,
            this.menu_Edit_Binarization,
            this.menu_Edit_Postarization,
            this.menu_Edit_HalfToning,
            this.menu_Edit_PseudoColor,
            this.menu_Edit_CTSeparator1,
            this.menu_Edit_Contrast,
            this.menu_Edit_Brightness,
            this.menu_Edit_Saturation,
            this.menu_Edit_CTSeparator2,
            this.menu_Edit_EqualizeHistogram});
            this.menu_Edit_ColorTone.Name = "menu_Edit_ColorTone";
            this.menu_Edit_ColorTone.Size = new System.Drawing.Size(216, 22);
            this.menu_Edit_ColorTone.Text = "色調補正(&A)";
            // 
            // menu_Edit_Grayscale
            // 
            this.menu_Edit_Grayscale.Name = "menu_Edit_Grayscale";
            this.menu_Edit_Grayscale.Size = new System.Drawing.Size(214, 22);
            this.menu_Edit_Grayscale.Text = "グレイスケール(&G)...";
            // 
            // menu_Edit_Solarisation
            // 
            this.menu_Edit_Solarisation.Name = "menu_Edit_Solarisation";
            this.menu_Edit_Solarisation.Size = new System.Drawing.Size(214, 22);
            this.menu_Edit_Solarisation.Text = "ソラリゼーション(&S)";
            // 
            // menu_Edit_NPReverse
            // 
            this.menu_Edit_NPReverse.Name = "menu_Edit_NPReverse";
            this.menu_Edit_NPReverse.Size = new System.Drawing.Size(214, 22);
            this.menu_Edit_NPReverse.Text = "ネガポジ反転(&T)";
            // 
            // menu_Edit_Binarization
            // 
            this.menu_Edit_Binarization.Name = "menu_Edit_Binarization";
            this.menu_Edit_Binarization.Size = new System.Drawing.Size(214, 22);
            this.menu_Edit_Binarization.Text = "バイナリゼーション(&B)...";
            // 
            // menu_Edit_Postarization
            // 
            this.menu_Edit_Postarization.Name = "menu_Edit_Postarization";
            this.menu_Edit_Postarization.Size = new System.Drawing.Size(214, 22);
            this.menu_Edit_Postarization.Text = "ポスタリゼーション(&P)...";
            // 
            // menu_Edit_HalfToning
            // 
            this.menu_Edit_HalfToning.Name = "menu_Edit_HalfToning";
            this.menu_Edit_HalfToning.Size = new System.Drawing.Size(214, 22);
            this.menu_Edit_HalfToning.Text = "ハーフトーニング(&H)...";
            // 
            // menu_Edit_PseudoColor
            // 
            this.menu_Edit_PseudoColor.Name = "menu_Edit_PseudoColor";
            this.menu_Edit_PseudoColor.Size = new System.Drawing.Size(214, 22);
            this.menu_Edit_PseudoColor.Text = "疑似カラー表示(&E)";
            // 
            // menu_Edit_CTSeparator1
            // 
            this.menu_Edit_CTSeparator1.Name = "menu_Edit_CTSeparator1";
            this.menu_Edit_CTSeparator1.Size = new System.Drawing.Size(211, 6);
            // 
            // menu_Edit_Contrast
            // 
            this.menu_Edit_Contrast.Name = "menu_Edit_Contrast";
            this.menu_Edit_Contrast.Size = new System.Drawing.Size(214, 22);
            this.menu_Edit_Contrast.Text = "コントラスト調整(&C)...";
            // 
            // menu_Edit_Brightness
            // 
            this.menu_Edit_Brightness.Name = "menu_Edit_Brightness";
            this.menu_Edit_Brightness.Size = new System.Drawing.Size(214, 22);
            this.menu_Edit_Brightness.Text = "ブライトネス調整(&R)...";
            // 
            // menu_Edit_Saturation
            // 
            this.menu_Edit_Saturation.Name = "menu_Edit_Saturation";
            this.menu_Edit_Saturation.Size = new System.Drawing.Size(214, 22);
            this.menu_Edit_Saturation.Text = "色相と彩度の調整(&N)...";
            // 
            // menu_Edit_CTSeparator2
            // 
            this.menu_Edit_CTSeparator2.Name = "menu_Edit_CTSeparator2";
            this.menu_Edit_CTSeparator2.Size = new System.Drawing.Size(211, 6);
            // 
            // menu_Edit_EqualizeHistogram
            // 
            this.menu_Edit_EqualizeHistogram.Name = "menu_Edit_EqualizeHistogram";
            this.menu_Edit_EqualizeHistogram.Size = new System.Drawing.Size(214, 22);
            this.menu_Edit_EqualizeHistogram.Text = "ヒストグラム平均化(&A)";
            // 
            // menu_Edit_ImageFilter
            // 
            this.menu_Edit_ImageFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Edit_Smoothing,
            this.menu_Edit_Sharpening,
            this.menu_Edit_ExtractEdge,
            this.menu_Edit_Blur,
            this.menu_Edit_Emboss,
            this.menu_Edit_EdgeEmphasis,
            this.menu_Edit_SFSeparator1,
            this.menu_Edit_MosaicPixelete});
            this.menu_Edit_ImageFilter.Name = "menu_Edit_ImageFilter";
            this.menu_Edit_ImageFilter.Size = new System.Drawing.Size(216, 22);
            this.menu_Edit_ImageFilter.Text = "フィルタ(&F)";
            // 
            // menu_Edit_Smoothing
            // 
            this.menu_Edit_Smoothing.Name = "menu_Edit_Smoothing";
            this.menu_Edit_Smoothing.Size = new System.Drawing.Size(228, 22);
            this.menu_Edit_Smoothing.Text = "平滑化・ノイズ除去(&S)";
            // 
            // menu_Edit_Sharpening
            // 
            this.menu_Edit_Sharpening.Name = "menu_Edit_Sharpening";
            this.menu_Edit_Sharpening.Size = new System.Drawing.Size(228, 22);
            this.menu_Edit_Sharpening.Text = "シャープ化(&H)";
            // 
            // menu_Edit_ExtractEdge
            // 
            this.menu_Edit_ExtractEdge.Name = "menu_Edit_ExtractEdge";
            this.menu_Edit_ExtractEdge.Size = new System.Drawing.Size(228, 22);
            this.menu_Edit_ExtractEdge.Text = "エッジ抽出(&X)";
            // 
            // menu_Edit_Blur
            // 
            this.menu_Edit_Blur.Name = "menu_Edit_Blur";
            this.menu_Edit_Blur.Size = new System.Drawing.Size(228, 22);
            this.menu_Edit_Blur.Text = "ぼかし・ブラー効果(&B)";
            // 
            // menu_Edit_Emboss
            // 
            this.menu_Edit_Emboss.Name = "menu_Edit_Emboss";
            this.menu_Edit_Emboss.Size = new System.Drawing.Size(228, 22);
            this.menu_Edit_Emboss.Text = "エンボス・浮き彫り加工(&M)";
            // 
            // menu_Edit_EdgeEmphasis
            // 
            this.menu_Edit_EdgeEmphasis.Name = "menu_Edit_EdgeEmphasis";
            this.menu_Edit_EdgeEmphasis.Size = new System.Drawing.Size(228, 22);
            this.menu_Edit_EdgeEmphasis.Text = "指定色エッジ強調(&E)";
            // 
            // menu_Edit_SFSeparator1
            // 
            this.menu_Edit_SFSeparator1.Name = "menu_Edit_SFSeparator1";
            this.menu_Edit_SFSeparator1.Size = new System.Drawing.Size(225, 6);
            // 
            // menu_Edit_MosaicPixelete
            // 
            this.menu_Edit_MosaicPixelete.Name = "menu_Edit_MosaicPixelete";
            this.menu_Edit_MosaicPixelete.Size = new System.Drawing.Size(228, 22);
            this.menu_Edit_MosaicPixelete.Text = "モザイクピクセレート(&P)";
            // 
            // menu_Edit_Separator4
            // 
            this.menu_Edit_Separator4.Name = "menu_Edit_Separator4";
            this.menu_Edit_Separator4.Size = new System.Drawing.Size(213, 6);
            // 
            // menu_Edit_SetIPMode
            // 
            this.menu_Edit_SetIPMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Edit_SetBicubic,
            this.menu_Edit_SetBilinear,
            this.menu_Edit_SetNNeighbor});
            this.menu_Edit_SetIPMode.Name = "menu_Edit_SetIPMode";
            this.menu_Edit_SetIPMode.Size = new System.Drawing.Size(216, 22);
            this.menu_Edit_SetIPMode.Text = "画像の補間方法の選択(&M)";
            // 
            // menu_Edit_SetBicubic
            // 
            this.menu_Edit_SetBicubic.Name = "menu_Edit_SetBicubic";
            this.menu_Edit_SetBicubic.Size = new System.Drawing.Size(226, 22);
            this.menu_Edit_SetBicubic.Text = "高品質バイキュービック(&C)";
            // 
            // menu_Edit_SetBilinear
            // 
            this.menu_Edit_SetBilinear.Name = "menu_Edit_SetBilinear";
            this.menu_Edit_SetBilinear.Size = new System.Drawing.Size(226, 22);
            this.menu_Edit_SetBilinear.Text = "高品質バイリニア(&L)";
            // 
            // menu_Edit_SetNNeighbor
            // 
            this.menu_Edit_SetNNeighbor.Name = "menu_Edit_SetNNeighbor";
            this.menu_Edit_SetNNeighbor.Size = new System.Drawing.Size(226, 22);
            this.menu_Edit_SetNNeighbor.Text = "ニアレストネイバー(&N)";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_View_PreviousNavi,
            this.menu_View_ForwordNavi,
            this.menu_View_Separator1,
            this.menu_View_GotoHome,
            this.menu_View_Reload,
            this.menu_View_GotoParent,
            this.menu_View_Separator2,
            this.menu_View_ViewBack,
            this.menu_View_ViewNext,
            this.menu_View_Separator3,
            this.menu_View_Zoom,
            this.menu_View_Separator5,
            this.menu_View_ShowToolBar,
            this.menu_View_VisibleContentsPanel,
            this.menu_View_Separator6,
            this.menu_View_Options});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(62, 22);
            this.viewToolStripMenuItem.Text = "表示(&V)";
            // 
            // menu_View_PreviousNavi
            // 
            this.menu_View_PreviousNavi.Enabled = false;
            this.menu_View_PreviousNavi.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.Back;
            this.menu_View_PreviousNavi.Name = "menu_View_PreviousNavi";
            this.menu_View_PreviousNavi.Size = new System.Drawing.Size(249, 22);
            this.menu_View_PreviousNavi.Text = "戻る(&P)";
            // 
            // menu_View_ForwordNavi
            // 
            this.menu_View_ForwordNavi.Enabled = false;
            this.menu_View_ForwordNavi.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.forward;
            this.menu_View_ForwordNavi.Name = "menu_View_ForwordNavi";
            this.menu_View_ForwordNavi.Size = new System.Drawing.Size(249, 22);
            this.menu_View_ForwordNavi.Text = "進む(&F)";
            // 
            // menu_View_Separator1
            // 
            this.menu_View_Separator1.Name = "menu_View_Separator1";
            this.menu_View_Separator1.Size = new System.Drawing.Size(246, 6);
            // 
            // menu_View_GotoHome
            // 
            this.menu_View_GotoHome.Enabled = false;
            this.menu_View_GotoHome.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.HomeHS;
            this.menu_View_GotoHome.Name = "menu_View_GotoHome";
            this.menu_View_GotoHome.Size = new System.Drawing.Size(249, 22);
            this.menu_View_GotoHome.Text = "ホーム(&H)";
            // 
            // menu_View_Reload
            // 
            this.menu_View_Reload.Enabled = false;
            this.menu_View_Reload.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.RefreshArrow_Blue_16x16_72;
            this.menu_View_Reload.Name = "menu_View_Reload";
            this.menu_View_Reload.Size = new System.Drawing.Size(249, 22);
            this.menu_View_Reload.Text = "更新(&R)";
            // 
            // menu_View_GotoParent
            // 
            this.menu_View_GotoParent.Enabled = false;
            this.menu_View_GotoParent.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.UpFolder_16x16_72;
            this.menu_View_GotoParent.Name = "menu_View_GotoParent";
            this.menu_View_GotoParent.Size = new System.Drawing.Size(249, 22);
            this.menu_View_GotoParent.Text = "親フォルダへ移動(&P)";
            // 
            // menu_View_Separator2
            // 
            this.menu_View_Separator2.Name = "menu_View_Separator2";
            this.menu_View_Separator2.Size = new System.Drawing.Size(246, 6);
            // 
            // menu_View_ViewBack
            // 
            this.menu_View_ViewBack.Enabled = false;
            this.menu_View_ViewBack.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.LeftArrowLong_Blue_16x16_72;
            this.menu_View_ViewBack.Name = "menu_View_ViewBack";
            this.menu_View_ViewBack.Size = new System.Drawing.Size(249, 22);
            this.menu_View_ViewBack.Text = "前の画像を開く(&B)";
            // 
            // menu_View_ViewNext
            // 
            this.menu_View_ViewNext.Enabled = false;
            this.menu_View_ViewNext.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.RightArrowLong_Blue_16x16_72;
            this.menu_View_ViewNext.Name = "menu_View_ViewNext";
            this.menu_View_ViewNext.Size = new System.Drawing.Size(249, 22);
            this.menu_View_ViewNext.Text = "次の画像を開く(&N)";
            // 
            // menu_View_Separator3
            // 
            this.menu_View_Separator3.Name = "menu_View_Separator3";
            this.menu_View_Separator3.Size = new System.Drawing.Size(246, 6);
            // 
            // menu_View_Zoom
            // 
            this.menu_View_Zoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_View_ZoomIn,
            this.menu_View_ZoomOut,
            this.menu_View_FitZoom,
            this.menu_View_Separator4,
            this.menu_View_ZoomReset});
            this.menu_View_Zoom.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ZoomHS;
            this.menu_View_Zoom.Name = "menu_View_Zoom";
            this.menu_View_Zoom.Size = new System.Drawing.Size(249, 22);
            this.menu_View_Zoom.Text = "ズーム調整(&Z)";
            // 
            // menu_View_ZoomIn
            // 
            this.menu_View_ZoomIn.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ZoomInHS;
            this.menu_View_ZoomIn.Name = "menu_View_ZoomIn";
            this.menu_View_ZoomIn.Size = new System.Drawing.Size(218, 22);
            this.menu_View_ZoomIn.Text = "拡大(&I)";
            this.menu_View_ZoomIn.Visible = false;
            // 
            // menu_View_ZoomOut
            // 
            this.menu_View_ZoomOut.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ZoomOutHS;
            this.menu_View_ZoomOut.Name = "menu_View_ZoomOut";
            this.menu_View_ZoomOut.Size = new System.Drawing.Size(218, 22);
            this.menu_View_ZoomOut.Text = "縮小(&D)";
            this.menu_View_ZoomOut.Visible = false;
            // 
            // menu_View_FitZoom
            // 
            this.menu_View_FitZoom.Name = "menu_View_FitZoom";
            this.menu_View_FitZoom.Size = new System.Drawing.Size(218, 22);
            this.menu_View_FitZoom.Text = "ウインドウに合わせる(&W)";
            this.menu_View_FitZoom.Visible = false;
            // 
            // menu_View_Separator4
            // 
            this.menu_View_Separator4.Name = "menu_View_Separator4";
            this.menu_View_Separator4.Size = new System.Drawing.Size(215, 6);
            this.menu_View_Separator4.Visible = false;
            // 
            // menu_View_ZoomReset
            // 
            this.menu_View_ZoomReset.Name = "menu_View_ZoomReset";
            this.menu_View_ZoomReset.Size = new System.Drawing.Size(218, 22);
            this.menu_View_ZoomReset.Text = "実際のサイズ(&R)";
            this.menu_View_ZoomReset.Visible = false;
            // 
            // menu_View_Separator5
            // 
            this.menu_View_Separator5.Name = "menu_View_Separator5";
            this.menu_View_Separator5.Size = new System.Drawing.Size(246, 6);
            // 
            // menu_View_ShowToolBar
            // 
            this.menu_View_ShowToolBar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_View_VisibleMenuBar,
            this.menu_View_VisibleNaviBar,
            this.menu_View_VisibleCtrlBar});
            this.menu_View_ShowToolBar.Name = "menu_View_ShowToolBar";
            this.menu_View_ShowToolBar.Size = new System.Drawing.Size(249, 22);
            this.menu_View_ShowToolBar.Text = "ツールバーの表示(&T)";
            // 
            // menu_View_VisibleMenuBar
            // 
            this.menu_View_VisibleMenuBar.Name = "menu_View_VisibleMenuBar";
            this.menu_View_VisibleMenuBar.Size = new System.Drawing.Size(239, 22);
            this.menu_View_VisibleMenuBar.Text = "メニューバー(&M)";
            // 
            // menu_View_VisibleNaviBar
            // 
            this.menu_View_VisibleNaviBar.Name = "menu_View_VisibleNaviBar";
            this.menu_View_VisibleNaviBar.Size = new System.Drawing.Size(239, 22);
            this.menu_View_VisibleNaviBar.Text = "ナビゲーションツールバー(&N)";
            // 
            // menu_View_VisibleCtrlBar
            // 
            this.menu_View_VisibleCtrlBar.Name = "menu_View_VisibleCtrlBar";
            this.menu_View_VisibleCtrlBar.Size = new System.Drawing.Size(239, 22);
            this.menu_View_VisibleCtrlBar.Text = "コントロールツールバー(&C)";
            // 
            // menu_View_VisibleContentsPanel
            // 
            this.menu_View_VisibleContentsPanel.Name = "menu_View_VisibleContentsPanel";
            this.menu_View_VisibleContentsPanel.Size = new System.Drawing.Size(249, 22);
            this.menu_View_VisibleContentsPanel.Text = "コンテンツサイドバーの表示(&F)";
            // 
            // menu_View_Separator6
            // 
            this.menu_View_Separator6.Name = "menu_View_Separator6";
            this.menu_View_Separator6.Size = new System.Drawing.Size(246, 6);
            // 
            // menu_View_Options
            // 
            this.menu_View_Options.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.Options_16x16_72;
            this.menu_View_Options.Name = "menu_View_Options";
            this.menu_View_Options.Size = new System.Drawing.Size(249, 22);
            this.menu_View_Options.Text = "オプション設定(&O)...";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Help_ShowHelp,
            this.menu_Help_ShowReleaseNote,
            this.menu_Help_SendErrorReport,
            this.menu_Help_Separator1,
            this.menu_Help_SearchUpdate,
            this.menu_Help_Separator2,
            this.menu_Help_ShowAbout});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
            this.helpToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // menu_Help_ShowHelp
            // 
            this.menu_Help_ShowHelp.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.Help;
            this.menu_Help_ShowHelp.Name = "menu_Help_ShowHelp";
            this.menu_Help_ShowHelp.Size = new System.Drawing.Size(215, 22);
            this.menu_Help_ShowHelp.Text = "ヘルプの表示(&V)";
            // 
            // menu_Help_ShowReleaseNote
            // 
            this.menu_Help_ShowReleaseNote.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.Book_angleHS;
            this.menu_Help_ShowReleaseNote.Name = "menu_Help_ShowReleaseNote";
            this.menu_Help_ShowReleaseNote.Size = new System.Drawing.Size(215, 22);
            this.menu_Help_ShowReleaseNote.Text = "リリースノートの表示(&R)";
            // 
            // menu_Help_SendErrorReport
            // 
            this.menu_Help_SendErrorReport.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.HTMLSubmitHS;
            this.menu_Help_SendErrorReport.Name = "menu_Help_SendErrorReport";
            this.menu_Help_SendErrorReport.Size = new System.Drawing.Size(215, 22);
            this.menu_Help_SendErrorReport.Text = "バグレポートの送信(&S)...";
            // 
            // menu_Help_Separator1
            // 
            this.menu_Help_Separator1.Name = "menu_Help_Separator1";
            this.menu_Help_Separator1.Size = new System.Drawing.Size(212, 6);
            // 
            // menu_Help_SearchUpdate
            // 
            this.menu_Help_SearchUpdate.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.GetLatestVersion;
            this.menu_Help_SearchUpdate.Name = "menu_Help_SearchUpdate";
            this.menu_Help_SearchUpdate.Size = new System.Drawing.Size(215, 22);
            this.menu_Help_SearchUpdate.Text = "アップデートの検索(&U)...";
            // 
            // menu_Help_Separator2
            // 
            this.menu_Help_Separator2.Name = "menu_Help_Separator2";
            this.menu_Help_Separator2.Size = new System.Drawing.Size(212, 6);
            // 
            // menu_Help_ShowAbout
            // 
            this.menu_Help_ShowAbout.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.AllAnnotations_Info_16x16_72;
            this.menu_Help_ShowAbout.Name = "menu_Help_ShowAbout";
            this.menu_Help_ShowAbout.Size = new System.Drawing.Size(215, 22);
            this.menu_Help_ShowAbout.Text = "バージョン情報(&I)...";
            // 
            // navigationToolStrip
            // 
            this.navigationToolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.navigationToolStrip.CanOverflow = false;
            this.navigationToolStrip.ContextMenuStrip = this.visibleContextMenu;
            this.navigationToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.navigationToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TS_Navi_PreviousButton,
            this.TS_Navi_ForwardButton,
            this.TS_Navi_RenewalButton,
            this.TS_Navi_HomeButton,
            this.TS_Navi_ParentButton,
            this.toolStripSeparator1,
            this.TS_Navi_AddressLabel,
            this.TS_Navi_DirectoryButton});
            this.navigationToolStrip.Location = new System.Drawing.Point(0, 26);
            this.navigationToolStrip.Name = "navigationToolStrip";
            this.navigationToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.navigationToolStrip.Size = new System.Drawing.Size(1008, 25);
            this.navigationToolStrip.TabIndex = 1;
            // 
            // visibleContextMenu
            // 
            this.visibleContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_Vsbl_MenuBar,
            this.cms_Vsbl_NaviBar,
            this.cms_Vsbl_CtrlBar,
            this.cms_Vsbl_CttsPanel});
            this.visibleContextMenu.Name = "visibleContextMenu";
            this.visibleContextMenu.Size = new System.Drawing.Size(240, 92);
            // 
            // cms_Vsbl_MenuBar
            // 
            this.cms_Vsbl_MenuBar.Name = "cms_Vsbl_MenuBar";
            this.cms_Vsbl_MenuBar.Size = new System.Drawing.Size(239, 22);
            this.cms_Vsbl_MenuBar.Text = "メニューバー(&M)";
            this.cms_Vsbl_MenuBar.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Vsbl_NaviBar
            // 
            this.cms_Vsbl_NaviBar.Name = "cms_Vsbl_NaviBar";
            this.cms_Vsbl_NaviBar.Size = new System.Drawing.Size(239, 22);
            this.cms_Vsbl_NaviBar.Text = "ナビゲーションツールバー(&N)";
            this.cms_Vsbl_NaviBar.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Vsbl_CtrlBar
            // 
            this.cms_Vsbl_CtrlBar.Name = "cms_Vsbl_CtrlBar";
            this.cms_Vsbl_CtrlBar.Size = new System.Drawing.Size(239, 22);
            this.cms_Vsbl_CtrlBar.Text = "コントロールツールバー(&C)";
            this.cms_Vsbl_CtrlBar.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Vsbl_CttsPanel
            // 
            this.cms_Vsbl_CttsPanel.Name = "cms_Vsbl_CttsPanel";
            this.cms_Vsbl_CttsPanel.Size = new System.Drawing.Size(239, 22);
            this.cms_Vsbl_CttsPanel.Text = "コンテンツサイドバー(&S)";
            this.cms_Vsbl_CttsPanel.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // TS_Navi_PreviousButton
            // 
            this.TS_Navi_PreviousButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Navi_PreviousButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.Back;
            this.TS_Navi_PreviousButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Navi_PreviousButton.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.TS_Navi_PreviousButton.Name = "TS_Navi_PreviousButton";
            this.TS_Navi_PreviousButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Navi_PreviousButton.Text = "toolStripButton1";
            this.TS_Navi_PreviousButton.ToolTipText = "前に開いていたフォルダに移動します";
            // 
            // TS_Navi_ForwardButton
            // 
            this.TS_Navi_ForwardButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Navi_ForwardButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.forward;
            this.TS_Navi_ForwardButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Navi_ForwardButton.Name = "TS_Navi_ForwardButton";
            this.TS_Navi_ForwardButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Navi_ForwardButton.Text = "toolStripButton2";
            this.TS_Navi_ForwardButton.ToolTipText = "次に開いていたフォルダへ移動します";
            // 
            // TS_Navi_RenewalButton
            // 
            this.TS_Navi_RenewalButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Navi_RenewalButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.RefreshArrow_Blue_16x16_72;
            this.TS_Navi_RenewalButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Navi_RenewalButton.Name = "TS_Navi_RenewalButton";
            this.TS_Navi_RenewalButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Navi_RenewalButton.Text = "toolStripButton1";
            this.TS_Navi_RenewalButton.ToolTipText = "作業ディレクトリを再表示します";
            // 
            // TS_Navi_HomeButton
            // 
            this.TS_Navi_HomeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Navi_HomeButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.HomeHS;
            this.TS_Navi_HomeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Navi_HomeButton.Name = "TS_Navi_HomeButton";
            this.TS_Navi_HomeButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Navi_HomeButton.Text = "toolStripButton1";
            this.TS_Navi_HomeButton.ToolTipText = "ホームフォルダに移動します";
            // 
            // TS_Navi_ParentButton
            // 
            this.TS_Navi_ParentButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Navi_ParentButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.UpFolder_16x16_72;
            this.TS_Navi_ParentButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Navi_ParentButton.Name = "TS_Navi_ParentButton";
            this.TS_Navi_ParentButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Navi_ParentButton.Text = "toolStripButton1";
            this.TS_Navi_ParentButton.ToolTipText = "親フォルダへ移動します";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // TS_Navi_AddressLabel
            // 
            this.TS_Navi_AddressLabel.Name = "TS_Navi_AddressLabel";
            this.TS_Navi_AddressLabel.Size = new System.Drawing.Size(56, 22);
            this.TS_Navi_AddressLabel.Text = "アドレス";
            // 
            // TS_Navi_DirectoryButton
            // 
            this.TS_Navi_DirectoryButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.TS_Navi_DirectoryButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.openfolderHS;
            this.TS_Navi_DirectoryButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Navi_DirectoryButton.Margin = new System.Windows.Forms.Padding(1, 1, 2, 2);
            this.TS_Navi_DirectoryButton.Name = "TS_Navi_DirectoryButton";
            this.TS_Navi_DirectoryButton.Size = new System.Drawing.Size(64, 22);
            this.TS_Navi_DirectoryButton.Text = "参照...";
            this.TS_Navi_DirectoryButton.ToolTipText = "作業ディレクトリを参照します";
            // 
            // contentsPanel
            // 
            this.contentsPanel.Controls.Add(this.TS_Ctts_ListView);
            this.contentsPanel.Controls.Add(this.contentsToolStrip);
            this.contentsPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.contentsPanel.Location = new System.Drawing.Point(0, 51);
            this.contentsPanel.Name = "contentsPanel";
            this.contentsPanel.Size = new System.Drawing.Size(206, 487);
            this.contentsPanel.TabIndex = 2;
            // 
            // TS_Ctts_ListView
            // 
            this.TS_Ctts_ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TS_Ctts_ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameHeader});
            this.TS_Ctts_ListView.FullRowSelect = true;
            this.TS_Ctts_ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.TS_Ctts_ListView.HideSelection = false;
            this.TS_Ctts_ListView.LabelWrap = false;
            this.TS_Ctts_ListView.Location = new System.Drawing.Point(3, 25);
            this.TS_Ctts_ListView.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.TS_Ctts_ListView.MultiSelect = false;
            this.TS_Ctts_ListView.Name = "TS_Ctts_ListView";
            this.TS_Ctts_ListView.ShowGroups = false;
            this.TS_Ctts_ListView.ShowItemToolTips = true;
            this.TS_Ctts_ListView.Size = new System.Drawing.Size(200, 459);
            this.TS_Ctts_ListView.SmallImageList = this.contentsImageList;
            this.TS_Ctts_ListView.TabIndex = 1;
            this.TS_Ctts_ListView.UseCompatibleStateImageBehavior = false;
            this.TS_Ctts_ListView.View = System.Windows.Forms.View.Details;
            this.TS_Ctts_ListView.SelectedIndexChanged += new System.EventHandler(this.TS_Ctts_ListView_SelectedIndexChanged);
            this.TS_Ctts_ListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyEvent);
            this.TS_Ctts_ListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TS_Ctts_ListView_MouseDoubleClick);
            // 
            // nameHeader
            // 
            this.nameHeader.Width = 178;
            // 
            // contentsImageList
            // 
            this.contentsImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("contentsImageList.ImageStream")));
            this.contentsImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.contentsImageList.Images.SetKeyName(0, "Folder_Open.png");
            this.contentsImageList.Images.SetKeyName(1, "Image_File.png");
            // 
            // contentsToolStrip
            // 
            this.contentsToolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.contentsToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.contentsToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.contentsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.panelTSLabel,
            this.TS_Ctts_ShowlockButton});
            this.contentsToolStrip.Location = new System.Drawing.Point(0, 0);
            this.contentsToolStrip.Name = "contentsToolStrip";
            this.contentsToolStrip.Padding = new System.Windows.Forms.Padding(0);
            this.contentsToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contentsToolStrip.Size = new System.Drawing.Size(206, 25);
            this.contentsToolStrip.TabIndex = 0;
            this.contentsToolStrip.Text = "toolStrip1";
            // 
            // panelTSLabel
            // 
            this.panelTSLabel.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.panelTSLabel.Name = "panelTSLabel";
            this.panelTSLabel.Size = new System.Drawing.Size(104, 22);
            this.panelTSLabel.Text = "コンテンツリスト";
            // 
            // TS_Ctts_ShowlockButton
            // 
            this.TS_Ctts_ShowlockButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.TS_Ctts_ShowlockButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Ctts_ShowlockButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.PushPin_16x16_72;
            this.TS_Ctts_ShowlockButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Ctts_ShowlockButton.Margin = new System.Windows.Forms.Padding(0, 1, 3, 2);
            this.TS_Ctts_ShowlockButton.Name = "TS_Ctts_ShowlockButton";
            this.TS_Ctts_ShowlockButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Ctts_ShowlockButton.Text = "toolStripButton2";
            this.TS_Ctts_ShowlockButton.ToolTipText = "コンテンツサイドバーを非表示にします";
            this.TS_Ctts_ShowlockButton.Click += new System.EventHandler(this.HandleButtonEvent);
            // 
            // controlToolStrip
            // 
            this.controlToolStrip.ContextMenuStrip = this.visibleContextMenu;
            this.controlToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.controlToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TS_Ctrl_ViewBackButton,
            this.TS_Ctrl_ViewNextButton,
            this.TS_Ctrl_ViewPictureButton,
            this.TS_Ctrl_Separator1,
            this.TS_Ctrl_CreateSaveButton,
            this.TS_Ctrl_WriteSaveButton,
            this.TS_Ctrl_PrintButton,
            this.TS_Ctrl_PropertyButton,
            this.TS_Ctrl_Separator2,
            this.TS_Ctrl_EditUndoButton,
            this.TS_Ctrl_EditRedoButton,
            this.TS_Ctrl_Separator3,
            this.TS_Ctrl_LeftRotateButton,
            this.TS_Ctrl_RightRotateButton,
            this.TS_Ctrl_HRFlipButton,
            this.TS_Ctrl_VTFlipButton,
            this.TS_Ctrl_Separator4,
            this.TS_Ctrl_RescalePixelsButton,
            this.TS_Ctrl_ResizeCanvasButton});
            this.controlToolStrip.Location = new System.Drawing.Point(206, 51);
            this.controlToolStrip.Name = "controlToolStrip";
            this.controlToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.controlToolStrip.Size = new System.Drawing.Size(802, 25);
            this.controlToolStrip.TabIndex = 4;
            this.controlToolStrip.Text = "toolStrip1";
            // 
            // TS_Ctrl_ViewBackButton
            // 
            this.TS_Ctrl_ViewBackButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Ctrl_ViewBackButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.LeftArrowLong_Blue_16x16_72;
            this.TS_Ctrl_ViewBackButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Ctrl_ViewBackButton.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.TS_Ctrl_ViewBackButton.Name = "TS_Ctrl_ViewBackButton";
            this.TS_Ctrl_ViewBackButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Ctrl_ViewBackButton.ToolTipText = "前の画像を表示します";
            // 
            // TS_Ctrl_ViewNextButton
            // 
            this.TS_Ctrl_ViewNextButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Ctrl_ViewNextButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.RightArrowLong_Blue_16x16_72;
            this.TS_Ctrl_ViewNextButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Ctrl_ViewNextButton.Name = "TS_Ctrl_ViewNextButton";
            this.TS_Ctrl_ViewNextButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Ctrl_ViewNextButton.ToolTipText = "次の画像を開きます";
            // 
            // TS_Ctrl_ViewPictureButton
            // 
            this.TS_Ctrl_ViewPictureButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Ctrl_ViewPictureButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.InsertPictureHS;
            this.TS_Ctrl_ViewPictureButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Ctrl_ViewPictureButton.Name = "TS_Ctrl_ViewPictureButton";
            this.TS_Ctrl_ViewPictureButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Ctrl_ViewPictureButton.ToolTipText = "画像を表示します";
            // 
            // TS_Ctrl_Separator1
            // 
            this.TS_Ctrl_Separator1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.TS_Ctrl_Separator1.Name = "TS_Ctrl_Separator1";
            this.TS_Ctrl_Separator1.Size = new System.Drawing.Size(6, 25);
            // 
            // TS_Ctrl_CreateSaveButton
            // 
            this.TS_Ctrl_CreateSaveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Ctrl_CreateSaveButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.saveHS;
            this.TS_Ctrl_CreateSaveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Ctrl_CreateSaveButton.Name = "TS_Ctrl_CreateSaveButton";
            this.TS_Ctrl_CreateSaveButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Ctrl_CreateSaveButton.ToolTipText = "画像を名前を付けて保存します";
            // 
            // TS_Ctrl_WriteSaveButton
            // 
            this.TS_Ctrl_WriteSaveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Ctrl_WriteSaveButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.SaveOverWriteHS;
            this.TS_Ctrl_WriteSaveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Ctrl_WriteSaveButton.Name = "TS_Ctrl_WriteSaveButton";
            this.TS_Ctrl_WriteSaveButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Ctrl_WriteSaveButton.ToolTipText = "画像を上書き保存します";
            // 
            // TS_Ctrl_PrintButton
            // 
            this.TS_Ctrl_PrintButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Ctrl_PrintButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.PrintHS;
            this.TS_Ctrl_PrintButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Ctrl_PrintButton.Name = "TS_Ctrl_PrintButton";
            this.TS_Ctrl_PrintButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Ctrl_PrintButton.ToolTipText = "画像を印刷します";
            // 
            // TS_Ctrl_PropertyButton
            // 
            this.TS_Ctrl_PropertyButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Ctrl_PropertyButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.Properties;
            this.TS_Ctrl_PropertyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Ctrl_PropertyButton.Name = "TS_Ctrl_PropertyButton";
            this.TS_Ctrl_PropertyButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Ctrl_PropertyButton.ToolTipText = "画像の詳細情報を表示します";
            // 
            // TS_Ctrl_Separator2
            // 
            this.TS_Ctrl_Separator2.Name = "TS_Ctrl_Separator2";
            this.TS_Ctrl_Separator2.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.TS_Ctrl_Separator2.Size = new System.Drawing.Size(6, 25);
            // 
            // TS_Ctrl_EditUndoButton
            // 
            this.TS_Ctrl_EditUndoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Ctrl_EditUndoButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ArrowReturnLeft_Blue_16x16_72;
            this.TS_Ctrl_EditUndoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Ctrl_EditUndoButton.Name = "TS_Ctrl_EditUndoButton";
            this.TS_Ctrl_EditUndoButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Ctrl_EditUndoButton.ToolTipText = "編集を一つ前に戻します";
            // 
            // TS_Ctrl_EditRedoButton
            // 
            this.TS_Ctrl_EditRedoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Ctrl_EditRedoButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ArrowReturnRight_Blue_16x16_72;
            this.TS_Ctrl_EditRedoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Ctrl_EditRedoButton.Name = "TS_Ctrl_EditRedoButton";
            this.TS_Ctrl_EditRedoButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Ctrl_EditRedoButton.ToolTipText = "取り消した編集をやり直します";
            // 
            // TS_Ctrl_Separator3
            // 
            this.TS_Ctrl_Separator3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.TS_Ctrl_Separator3.Name = "TS_Ctrl_Separator3";
            this.TS_Ctrl_Separator3.Size = new System.Drawing.Size(6, 25);
            // 
            // TS_Ctrl_LeftRotateButton
            // 
            this.TS_Ctrl_LeftRotateButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Ctrl_LeftRotateButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ArrowCurve_Blue_Left_16x16_72;
            this.TS_Ctrl_LeftRotateButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Ctrl_LeftRotateButton.Name = "TS_Ctrl_LeftRotateButton";
            this.TS_Ctrl_LeftRotateButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Ctrl_LeftRotateButton.ToolTipText = "反時計回りに画像を回転させます";
            // 
            // TS_Ctrl_RightRotateButton
            // 
            this.TS_Ctrl_RightRotateButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Ctrl_RightRotateButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ArrowCurve_Blue_Right_16x16_72;
            this.TS_Ctrl_RightRotateButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Ctrl_RightRotateButton.Name = "TS_Ctrl_RightRotateButton";
            this.TS_Ctrl_RightRotateButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Ctrl_RightRotateButton.ToolTipText = "時計回りに画像を回転させます";
            // 
            // TS_Ctrl_HRFlipButton
            // 
            this.TS_Ctrl_HRFlipButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Ctrl_HRFlipButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.FlipHorizontalHS;
            this.TS_Ctrl_HRFlipButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Ctrl_HRFlipButton.Name = "TS_Ctrl_HRFlipButton";
            this.TS_Ctrl_HRFlipButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Ctrl_HRFlipButton.ToolTipText = "キャンバスの左右を反転させます";
            // 
            // TS_Ctrl_VTFlipButton
            // 
            this.TS_Ctrl_VTFlipButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Ctrl_VTFlipButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.FlipVerticalHS;
            this.TS_Ctrl_VTFlipButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Ctrl_VTFlipButton.Name = "TS_Ctrl_VTFlipButton";
            this.TS_Ctrl_VTFlipButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Ctrl_VTFlipButton.ToolTipText = "キャンバスの上下を反転させます";
            // 
            // TS_Ctrl_Separator4
            // 
            this.TS_Ctrl_Separator4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.TS_Ctrl_Separator4.Name = "TS_Ctrl_Separator4";
            this.TS_Ctrl_Separator4.Size = new System.Drawing.Size(6, 25);
            // 
            // TS_Ctrl_RescalePixelsButton
            // 
            this.TS_Ctrl_RescalePixelsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Ctrl_RescalePixelsButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ResizeHS;
            this.TS_Ctrl_RescalePixelsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Ctrl_RescalePixelsButton.Name = "TS_Ctrl_RescalePixelsButton";
            this.TS_Ctrl_RescalePixelsButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Ctrl_RescalePixelsButton.ToolTipText = "ピクセルサイズを変更します";
            // 
            // TS_Ctrl_ResizeCanvasButton
            // 
            this.TS_Ctrl_ResizeCanvasButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TS_Ctrl_ResizeCanvasButton.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.CanvasScaleHS;
            this.TS_Ctrl_ResizeCanvasButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TS_Ctrl_ResizeCanvasButton.Name = "TS_Ctrl_ResizeCanvasButton";
            this.TS_Ctrl_ResizeCanvasButton.Size = new System.Drawing.Size(23, 22);
            this.TS_Ctrl_ResizeCanvasButton.ToolTipText = "キャンバスサイズを変更します。";
            // 
            // listViewContextMenu
            // 
            this.listViewContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_Ctts_SelectedLoad,
            this.cms_Ctts_Separator1,
            this.cms_Ctts_SelectedRemove,
            this.cms_Ctts_SelectedMove,
            this.cms_Ctts_SelectedCopy,
            this.cms_Ctts_SelectedNameEdit,
            this.cms_Ctts_Separator2,
            this.cms_Ctts_SelectedProperty});
            this.listViewContextMenu.Name = "listViewContextMenu";
            this.listViewContextMenu.Size = new System.Drawing.Size(217, 148);
            // 
            // cms_Ctts_SelectedLoad
            // 
            this.cms_Ctts_SelectedLoad.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.cms_Ctts_SelectedLoad.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.OpenSelectedItemHS;
            this.cms_Ctts_SelectedLoad.Name = "cms_Ctts_SelectedLoad";
            this.cms_Ctts_SelectedLoad.Size = new System.Drawing.Size(216, 22);
            this.cms_Ctts_SelectedLoad.Text = "開く(&O)";
            this.cms_Ctts_SelectedLoad.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Ctts_Separator1
            // 
            this.cms_Ctts_Separator1.Name = "cms_Ctts_Separator1";
            this.cms_Ctts_Separator1.Size = new System.Drawing.Size(213, 6);
            // 
            // cms_Ctts_SelectedRemove
            // 
            this.cms_Ctts_SelectedRemove.Name = "cms_Ctts_SelectedRemove";
            this.cms_Ctts_SelectedRemove.Size = new System.Drawing.Size(216, 22);
            this.cms_Ctts_SelectedRemove.Text = "完全に削除(&D)";
            this.cms_Ctts_SelectedRemove.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Ctts_SelectedMove
            // 
            this.cms_Ctts_SelectedMove.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.MoveToFolderHS;
            this.cms_Ctts_SelectedMove.Name = "cms_Ctts_SelectedMove";
            this.cms_Ctts_SelectedMove.Size = new System.Drawing.Size(216, 22);
            this.cms_Ctts_SelectedMove.Text = "指定フォルダ先に移動(&M)";
            this.cms_Ctts_SelectedMove.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Ctts_SelectedCopy
            // 
            this.cms_Ctts_SelectedCopy.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.CopyHS;
            this.cms_Ctts_SelectedCopy.Name = "cms_Ctts_SelectedCopy";
            this.cms_Ctts_SelectedCopy.Size = new System.Drawing.Size(216, 22);
            this.cms_Ctts_SelectedCopy.Text = "コピーの作成(&C)";
            this.cms_Ctts_SelectedCopy.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Ctts_SelectedNameEdit
            // 
            this.cms_Ctts_SelectedNameEdit.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.RenameFolderHS;
            this.cms_Ctts_SelectedNameEdit.Name = "cms_Ctts_SelectedNameEdit";
            this.cms_Ctts_SelectedNameEdit.Size = new System.Drawing.Size(216, 22);
            this.cms_Ctts_SelectedNameEdit.Text = "名前の変更(&N)";
            this.cms_Ctts_SelectedNameEdit.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Ctts_Separator2
            // 
            this.cms_Ctts_Separator2.Name = "cms_Ctts_Separator2";
            this.cms_Ctts_Separator2.Size = new System.Drawing.Size(213, 6);
            // 
            // cms_Ctts_SelectedProperty
            // 
            this.cms_Ctts_SelectedProperty.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.Properties;
            this.cms_Ctts_SelectedProperty.Name = "cms_Ctts_SelectedProperty";
            this.cms_Ctts_SelectedProperty.Size = new System.Drawing.Size(216, 22);
            this.cms_Ctts_SelectedProperty.Text = "プロパティ(&P)";
            this.cms_Ctts_SelectedProperty.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // drawOwnerPanel
            // 
            this.drawOwnerPanel.AutoScroll = true;
            this.drawOwnerPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.drawOwnerPanel.ContextMenuStrip = this.visibleContextMenu;
            this.drawOwnerPanel.Controls.Add(this.pictureBox);
            this.drawOwnerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drawOwnerPanel.Location = new System.Drawing.Point(206, 76);
            this.drawOwnerPanel.Margin = new System.Windows.Forms.Padding(0);
            this.drawOwnerPanel.Name = "drawOwnerPanel";
            this.drawOwnerPanel.Size = new System.Drawing.Size(802, 462);
            this.drawOwnerPanel.TabIndex = 6;
            this.drawOwnerPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.drawOwnerPanel_MouseDown);
            this.drawOwnerPanel.Resize += new System.EventHandler(this.drawOwnerPanel_Resize);
            // 
            // pictureBox
            // 
            this.pictureBox.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pictureBox.ContextMenuStrip = this.visibleContextMenu;
            this.pictureBox.ErrorImage = null;
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(100, 100);
            this.pictureBox.TabIndex = 6;
            this.pictureBox.TabStop = false;
            this.pictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_Paint);
            this.pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseMove);
            this.pictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
            this.pictureBox.Resize += new System.EventHandler(this.pictureBox_Resize);
            // 
            // zoomContextMenu
            // 
            this.zoomContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_Ctrl_ZoomOriginal,
            this.cms_Ctrl_ZoomFitWindow});
            this.zoomContextMenu.Name = "zoomContextMenu";
            this.zoomContextMenu.Size = new System.Drawing.Size(219, 48);
            // 
            // cms_Ctrl_ZoomOriginal
            // 
            this.cms_Ctrl_ZoomOriginal.Name = "cms_Ctrl_ZoomOriginal";
            this.cms_Ctrl_ZoomOriginal.Size = new System.Drawing.Size(218, 22);
            this.cms_Ctrl_ZoomOriginal.Text = "実際の画像サイズ(&R)";
            this.cms_Ctrl_ZoomOriginal.Click += new System.EventHandler(this.HandleZoomMenuEvent);
            // 
            // cms_Ctrl_ZoomFitWindow
            // 
            this.cms_Ctrl_ZoomFitWindow.Name = "cms_Ctrl_ZoomFitWindow";
            this.cms_Ctrl_ZoomFitWindow.Size = new System.Drawing.Size(218, 22);
            this.cms_Ctrl_ZoomFitWindow.Text = "ウインドウに合わせる(&W)";
            this.cms_Ctrl_ZoomFitWindow.Click += new System.EventHandler(this.HandleZoomMenuEvent);
            // 
            // drawContextMenu
            // 
            this.drawContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_Draw_NextImage,
            this.cms_Draw_BackImage,
            this.cms_Draw_Separator1,
            this.cms_Draw_UndoEdit,
            this.cms_Draw_RedoEdit,
            this.cms_Draw_Separator2,
            this.cms_Draw_ImageZoom,
            this.cms_Draw_RotateImage,
            this.cms_Draw_SetIPMode,
            this.cms_Draw_Separator3,
            this.cms_Draw_VisibleComps});
            this.drawContextMenu.Name = "drawContextMenu";
            this.drawContextMenu.Size = new System.Drawing.Size(239, 198);
            // 
            // cms_Draw_NextImage
            // 
            this.cms_Draw_NextImage.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.RightArrowLong_Blue_16x16_72;
            this.cms_Draw_NextImage.Name = "cms_Draw_NextImage";
            this.cms_Draw_NextImage.Size = new System.Drawing.Size(238, 22);
            this.cms_Draw_NextImage.Text = "次の画像を開く(&N)";
            this.cms_Draw_NextImage.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_BackImage
            // 
            this.cms_Draw_BackImage.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.LeftArrowLong_Blue_16x16_72;
            this.cms_Draw_BackImage.Name = "cms_Draw_BackImage";
            this.cms_Draw_BackImage.Size = new System.Drawing.Size(238, 22);
            this.cms_Draw_BackImage.Text = "前の画像を開く(&B)";
            this.cms_Draw_BackImage.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_Separator1
            // 
            this.cms_Draw_Separator1.Name = "cms_Draw_Separator1";
            this.cms_Draw_Separator1.Size = new System.Drawing.Size(235, 6);
            // 
            // cms_Draw_UndoEdit
            // 
            this.cms_Draw_UndoEdit.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ArrowReturnLeft_Blue_16x16_72;
            this.cms_Draw_UndoEdit.Name = "cms_Draw_UndoEdit";
            this.cms_Draw_UndoEdit.Size = new System.Drawing.Size(238, 22);
            this.cms_Draw_UndoEdit.Text = "編集を元に戻す(&U)";
            this.cms_Draw_UndoEdit.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_RedoEdit
            // 
            this.cms_Draw_RedoEdit.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ArrowReturnRight_Blue_16x16_72;
            this.cms_Draw_RedoEdit.Name = "cms_Draw_RedoEdit";
            this.cms_Draw_RedoEdit.Size = new System.Drawing.Size(238, 22);
            this.cms_Draw_RedoEdit.Text = "編集をやり直す(&R)";
            this.cms_Draw_RedoEdit.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_Separator2
            // 
            this.cms_Draw_Separator2.Name = "cms_Draw_Separator2";
            this.cms_Draw_Separator2.Size = new System.Drawing.Size(235, 6);
            // 
            // cms_Draw_ImageZoom
            // 
            this.cms_Draw_ImageZoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_Draw_ImageZoomIn,
            this.cms_Draw_ImageZoomOut,
            this.cms_Draw_ZoomFitWindow,
            this.cms_Draw_ZoomSeparator,
            this.cms_Draw_ImageZoomReset});
            this.cms_Draw_ImageZoom.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ZoomHS;
            this.cms_Draw_ImageZoom.Name = "cms_Draw_ImageZoom";
            this.cms_Draw_ImageZoom.Size = new System.Drawing.Size(238, 22);
            this.cms_Draw_ImageZoom.Text = "画像のズーム(&Z)";
            // 
            // cms_Draw_ImageZoomIn
            // 
            this.cms_Draw_ImageZoomIn.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ZoomInHS;
            this.cms_Draw_ImageZoomIn.Name = "cms_Draw_ImageZoomIn";
            this.cms_Draw_ImageZoomIn.Size = new System.Drawing.Size(218, 22);
            this.cms_Draw_ImageZoomIn.Text = "拡大(&I)";
            this.cms_Draw_ImageZoomIn.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_ImageZoomOut
            // 
            this.cms_Draw_ImageZoomOut.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ZoomOutHS;
            this.cms_Draw_ImageZoomOut.Name = "cms_Draw_ImageZoomOut";
            this.cms_Draw_ImageZoomOut.Size = new System.Drawing.Size(218, 22);
            this.cms_Draw_ImageZoomOut.Text = "縮小(&D)";
            this.cms_Draw_ImageZoomOut.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_ZoomFitWindow
            // 
            this.cms_Draw_ZoomFitWindow.Name = "cms_Draw_ZoomFitWindow";
            this.cms_Draw_ZoomFitWindow.Size = new System.Drawing.Size(218, 22);
            this.cms_Draw_ZoomFitWindow.Text = "ウインドウに合わせる(&W)";
            this.cms_Draw_ZoomFitWindow.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_ZoomSeparator
            // 
            this.cms_Draw_ZoomSeparator.Name = "cms_Draw_ZoomSeparator";
            this.cms_Draw_ZoomSeparator.Size = new System.Drawing.Size(215, 6);
            // 
            // cms_Draw_ImageZoomReset
            // 
            this.cms_Draw_ImageZoomReset.Name = "cms_Draw_ImageZoomReset";
            this.cms_Draw_ImageZoomReset.Size = new System.Drawing.Size(218, 22);
            this.cms_Draw_ImageZoomReset.Text = "実際のサイズ(&R)";
            this.cms_Draw_ImageZoomReset.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_RotateImage
            // 
            this.cms_Draw_RotateImage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_Draw_RightRotate,
            this.cms_Draw_LeftRotate,
            this.cms_Draw_ResetRotate,
            this.cms_Draw_RotateSeparator,
            this.cms_Draw_HorizontalFlip,
            this.cms_Draw_VerticalFlip});
            this.cms_Draw_RotateImage.Name = "cms_Draw_RotateImage";
            this.cms_Draw_RotateImage.Size = new System.Drawing.Size(238, 22);
            this.cms_Draw_RotateImage.Text = "画像の回転と反転(&T)";
            // 
            // cms_Draw_RightRotate
            // 
            this.cms_Draw_RightRotate.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ArrowCurve_Blue_Right_16x16_72;
            this.cms_Draw_RightRotate.Name = "cms_Draw_RightRotate";
            this.cms_Draw_RightRotate.Size = new System.Drawing.Size(215, 22);
            this.cms_Draw_RightRotate.Text = "時計回りに回転(&R)";
            this.cms_Draw_RightRotate.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_LeftRotate
            // 
            this.cms_Draw_LeftRotate.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.ArrowCurve_Blue_Left_16x16_72;
            this.cms_Draw_LeftRotate.Name = "cms_Draw_LeftRotate";
            this.cms_Draw_LeftRotate.Size = new System.Drawing.Size(215, 22);
            this.cms_Draw_LeftRotate.Text = "反時計回りに回転(&L)";
            this.cms_Draw_LeftRotate.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_ResetRotate
            // 
            this.cms_Draw_ResetRotate.Name = "cms_Draw_ResetRotate";
            this.cms_Draw_ResetRotate.Size = new System.Drawing.Size(215, 22);
            this.cms_Draw_ResetRotate.Text = "回転の初期化(&I)";
            this.cms_Draw_ResetRotate.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_RotateSeparator
            // 
            this.cms_Draw_RotateSeparator.Name = "cms_Draw_RotateSeparator";
            this.cms_Draw_RotateSeparator.Size = new System.Drawing.Size(212, 6);
            // 
            // cms_Draw_HorizontalFlip
            // 
            this.cms_Draw_HorizontalFlip.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.FlipHorizontalHS;
            this.cms_Draw_HorizontalFlip.Name = "cms_Draw_HorizontalFlip";
            this.cms_Draw_HorizontalFlip.Size = new System.Drawing.Size(215, 22);
            this.cms_Draw_HorizontalFlip.Text = "キャンバスの水平反転(&H)";
            this.cms_Draw_HorizontalFlip.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_VerticalFlip
            // 
            this.cms_Draw_VerticalFlip.Image = global::ZalnoFen.AstutePictureManager.Alpha.Properties.Resources.FlipVerticalHS;
            this.cms_Draw_VerticalFlip.Name = "cms_Draw_VerticalFlip";
            this.cms_Draw_VerticalFlip.Size = new System.Drawing.Size(215, 22);
            this.cms_Draw_VerticalFlip.Text = "キャンバスの垂直反転(&V)";
            this.cms_Draw_VerticalFlip.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_SetIPMode
            // 
            this.cms_Draw_SetIPMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_Draw_SetBicubic,
            this.cms_Draw_SetBilinear,
            this.cms_Draw_SetNNeighbor});
            this.cms_Draw_SetIPMode.Name = "cms_Draw_SetIPMode";
            this.cms_Draw_SetIPMode.Size = new System.Drawing.Size(238, 22);
            this.cms_Draw_SetIPMode.Text = "画像の補間方法の選択(&I)";
            // 
            // cms_Draw_SetBicubic
            // 
            this.cms_Draw_SetBicubic.Name = "cms_Draw_SetBicubic";
            this.cms_Draw_SetBicubic.Size = new System.Drawing.Size(226, 22);
            this.cms_Draw_SetBicubic.Text = "高品質バイキュービック(&C)";
            this.cms_Draw_SetBicubic.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_SetBilinear
            // 
            this.cms_Draw_SetBilinear.Name = "cms_Draw_SetBilinear";
            this.cms_Draw_SetBilinear.Size = new System.Drawing.Size(226, 22);
            this.cms_Draw_SetBilinear.Text = "高品質バイリニア(&L)";
            this.cms_Draw_SetBilinear.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_SetNNeighbor
            // 
            this.cms_Draw_SetNNeighbor.Name = "cms_Draw_SetNNeighbor";
            this.cms_Draw_SetNNeighbor.Size = new System.Drawing.Size(226, 22);
            this.cms_Draw_SetNNeighbor.Text = "ニアレストネイバー(&N)";
            this.cms_Draw_SetNNeighbor.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_Separator3
            // 
            this.cms_Draw_Separator3.Name = "cms_Draw_Separator3";
            this.cms_Draw_Separator3.Size = new System.Drawing.Size(235, 6);
            // 
            // cms_Draw_VisibleComps
            // 
            this.cms_Draw_VisibleComps.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_Draw_VisibleMenuBar,
            this.cms_Draw_VisibleNaviBar,
            this.cms_Draw_VisibleCtrlBar,
            this.cms_Draw_VisibleCttsPanel});
            this.cms_Draw_VisibleComps.Name = "cms_Draw_VisibleComps";
            this.cms_Draw_VisibleComps.Size = new System.Drawing.Size(238, 22);
            this.cms_Draw_VisibleComps.Text = "ツールバーとパネルの表示(&V)";
            // 
            // cms_Draw_VisibleMenuBar
            // 
            this.cms_Draw_VisibleMenuBar.Name = "cms_Draw_VisibleMenuBar";
            this.cms_Draw_VisibleMenuBar.Size = new System.Drawing.Size(239, 22);
            this.cms_Draw_VisibleMenuBar.Text = "メニューバー(&M)";
            this.cms_Draw_VisibleMenuBar.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_VisibleNaviBar
            // 
            this.cms_Draw_VisibleNaviBar.Name = "cms_Draw_VisibleNaviBar";
            this.cms_Draw_VisibleNaviBar.Size = new System.Drawing.Size(239, 22);
            this.cms_Draw_VisibleNaviBar.Text = "ナビゲーションツールバー(&N)";
            this.cms_Draw_VisibleNaviBar.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_VisibleCtrlBar
            // 
            this.cms_Draw_VisibleCtrlBar.Name = "cms_Draw_VisibleCtrlBar";
            this.cms_Draw_VisibleCtrlBar.Size = new System.Drawing.Size(239, 22);
            this.cms_Draw_VisibleCtrlBar.Text = "コントロールツールバー(&C)";
            this.cms_Draw_VisibleCtrlBar.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // cms_Draw_VisibleCttsPanel
            // 
            this.cms_Draw_VisibleCttsPanel.Name = "cms_Draw_VisibleCttsPanel";
            this.cms_Draw_VisibleCttsPanel.Size = new System.Drawing.Size(239, 22);
            this.cms_Draw_VisibleCttsPanel.Text = "コンテンツサイドバー(&P)";
            this.cms_Draw_VisibleCttsPanel.Click += new System.EventHandler(this.HandleMenuEvent);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 538);
            this.Controls.Add(this.drawOwnerPanel);
            this.Controls.Add(this.controlToolStrip);
            this.Controls.Add(this.contentsPanel);
            this.Controls.Add(this.navigationToolStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(1024, 576);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = AppTitle;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResizeEnd += new System.EventHandler(this.MainForm_ResizeEnd);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.navigationToolStrip.ResumeLayout(false);
            this.navigationToolStrip.PerformLayout();
            this.visibleContextMenu.ResumeLayout(false);
            this.contentsPanel.ResumeLayout(false);
            this.contentsPanel.PerformLayout();
            this.contentsToolStrip.ResumeLayout(false);
            this.contentsToolStrip.PerformLayout();
            this.controlToolStrip.ResumeLayout(false);
            this.controlToolStrip.PerformLayout();
            this.listViewContextMenu.ResumeLayout(false);
            this.drawOwnerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.zoomContextMenu.ResumeLayout(false);
            this.drawContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStrip navigationToolStrip;
        private System.Windows.Forms.ToolStripButton TS_Navi_PreviousButton;
        private System.Windows.Forms.ToolStripButton TS_Navi_ForwardButton;
        private System.Windows.Forms.ToolStripButton TS_Navi_RenewalButton;
        private System.Windows.Forms.ToolStripButton TS_Navi_HomeButton;
        private System.Windows.Forms.ToolStripButton TS_Navi_ParentButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel TS_Navi_AddressLabel;
        private System.Windows.Forms.ToolStripButton TS_Navi_DirectoryButton;
        private System.Windows.Forms.Panel contentsPanel;
        private System.Windows.Forms.ToolStrip contentsToolStrip;
        private System.Windows.Forms.ToolStripLabel panelTSLabel;
        private System.Windows.Forms.ToolStripButton TS_Ctts_ShowlockButton;
        private System.Windows.Forms.ListView TS_Ctts_ListView;
        private System.Windows.Forms.ImageList contentsImageList;
        private System.Windows.Forms.ColumnHeader nameHeader;
        private System.Windows.Forms.ToolStripMenuItem menu_File_SelectWorkingDirectory;
        private System.Windows.Forms.ToolStripSeparator menu_File_Separator1;
        private System.Windows.Forms.ToolStripMenuItem menu_File_LoadSelectedViewItem;
        private System.Windows.Forms.ToolStripMenuItem menu_File_Close;
        private System.Windows.Forms.ToolStripMenuItem menu_File_Reload;
        private System.Windows.Forms.ToolStripSeparator menu_File_Separator2;
        private System.Windows.Forms.ToolStripMenuItem menu_File_SaveAs;
        private System.Windows.Forms.ToolStripMenuItem menu_File_Save;
        private System.Windows.Forms.ToolStripSeparator menu_File_Separator3;
        private System.Windows.Forms.ToolStripMenuItem menu_File_Print;
        private System.Windows.Forms.ToolStripMenuItem menu_File_DesktopWallpaper;
        private System.Windows.Forms.ToolStripSeparator menu_File_Separator4;
        private System.Windows.Forms.ToolStripMenuItem menu_File_Property;
        private System.Windows.Forms.ToolStripSeparator menu_File_Separator5;
        private System.Windows.Forms.ToolStripMenuItem menu_File_Exit;
        private System.Windows.Forms.ToolStripMenuItem menu_View_PreviousNavi;
        private System.Windows.Forms.ToolStripMenuItem menu_View_ForwordNavi;
        private System.Windows.Forms.ToolStripSeparator menu_View_Separator1;
        private System.Windows.Forms.ToolStripMenuItem menu_View_GotoHome;
        private System.Windows.Forms.ToolStripMenuItem menu_View_Reload;
        private System.Windows.Forms.ToolStripMenuItem menu_View_GotoParent;
        private System.Windows.Forms.ToolStripSeparator menu_View_Separator2;
        private System.Windows.Forms.ToolStripMenuItem menu_View_ViewBack;
        private System.Windows.Forms.ToolStripMenuItem menu_View_ViewNext;
        private System.Windows.Forms.ToolStripSeparator menu_View_Separator3;
        private System.Windows.Forms.ToolStripMenuItem menu_View_Zoom;
        private System.Windows.Forms.ToolStripSeparator menu_View_Separator5;
        private System.Windows.Forms.ToolStripMenuItem menu_View_ShowToolBar;
        private System.Windows.Forms.ToolStripMenuItem menu_View_VisibleContentsPanel;
        private System.Windows.Forms.ToolStripSeparator menu_View_Separator6;
        private System.Windows.Forms.ToolStripMenuItem menu_View_Options;
        private System.Windows.Forms.ToolStripMenuItem menu_View_ZoomIn;
        private System.Windows.Forms.ToolStripMenuItem menu_View_ZoomOut;
        private System.Windows.Forms.ToolStripSeparator menu_View_Separator4;
        private System.Windows.Forms.ToolStripMenuItem menu_View_ZoomReset;
        private System.Windows.Forms.ToolStripMenuItem menu_View_VisibleMenuBar;
        private System.Windows.Forms.ToolStripMenuItem menu_View_VisibleNaviBar;
        private System.Windows.Forms.ToolStripMenuItem menu_View_VisibleCtrlBar;
        private System.Windows.Forms.ToolStrip controlToolStrip;
        private System.Windows.Forms.ToolStripButton TS_Ctrl_ViewBackButton;
        private System.Windows.Forms.ToolStripButton TS_Ctrl_ViewNextButton;
        private System.Windows.Forms.ToolStripButton TS_Ctrl_ViewPictureButton;
        private System.Windows.Forms.ToolStripSeparator TS_Ctrl_Separator1;
        private System.Windows.Forms.ToolStripButton TS_Ctrl_CreateSaveButton;
        private System.Windows.Forms.ToolStripButton TS_Ctrl_WriteSaveButton;
        private System.Windows.Forms.ToolStripButton TS_Ctrl_PrintButton;
        private System.Windows.Forms.ToolStripButton TS_Ctrl_PropertyButton;
        private System.Windows.Forms.ToolStripSeparator TS_Ctrl_Separator2;
        private System.Windows.Forms.ToolStripButton TS_Ctrl_EditUndoButton;
        private System.Windows.Forms.ToolStripButton TS_Ctrl_EditRedoButton;
        private System.Windows.Forms.ToolStripSeparator TS_Ctrl_Separator3;
        private System.Windows.Forms.ToolStripButton TS_Ctrl_LeftRotateButton;
        private System.Windows.Forms.ToolStripButton TS_Ctrl_RightRotateButton;
        private System.Windows.Forms.ToolStripButton TS_Ctrl_HRFlipButton;
        private System.Windows.Forms.ToolStripButton TS_Ctrl_VTFlipButton;
        private System.Windows.Forms.ToolStripSeparator TS_Ctrl_Separator4;
        private System.Windows.Forms.ToolStripButton TS_Ctrl_RescalePixelsButton;
        private System.Windows.Forms.ContextMenuStrip visibleContextMenu;
        private System.Windows.Forms.ToolStripMenuItem cms_Vsbl_MenuBar;
        private System.Windows.Forms.ToolStripMenuItem cms_Vsbl_NaviBar;
        private System.Windows.Forms.ToolStripMenuItem cms_Vsbl_CtrlBar;
        private System.Windows.Forms.ToolStripMenuItem cms_Vsbl_CttsPanel;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_Undo;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_Redo;
        private System.Windows.Forms.ToolStripSeparator menu_Edit_Separator1;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_AreaCut;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_AreaCopy;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_Paste;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_AreaDelete;
        private System.Windows.Forms.ToolStripSeparator menu_Edit_Separator2;
        private System.Windows.Forms.ContextMenuStrip listViewContextMenu;
        private System.Windows.Forms.ToolStripMenuItem cms_Ctts_SelectedLoad;
        private System.Windows.Forms.ToolStripSeparator cms_Ctts_Separator1;
        private System.Windows.Forms.ToolStripMenuItem cms_Ctts_SelectedRemove;
        private System.Windows.Forms.ToolStripMenuItem cms_Ctts_SelectedMove;
        private System.Windows.Forms.ToolStripMenuItem cms_Ctts_SelectedCopy;
        private System.Windows.Forms.ToolStripMenuItem cms_Ctts_SelectedNameEdit;
        private System.Windows.Forms.ToolStripSeparator cms_Ctts_Separator2;
        private System.Windows.Forms.ToolStripMenuItem cms_Ctts_SelectedProperty;
        private System.Windows.Forms.Panel drawOwnerPanel;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.ToolStripMenuItem menu_View_FitZoom;
        private System.Windows.Forms.ContextMenuStrip zoomContextMenu;
        private System.Windows.Forms.ToolStripMenuItem cms_Ctrl_ZoomOriginal;
        private System.Windows.Forms.ToolStripMenuItem cms_Ctrl_ZoomFitWindow;
        private System.Windows.Forms.ContextMenuStrip drawContextMenu;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_NextImage;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_BackImage;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_ImageZoom;
        private System.Windows.Forms.ToolStripSeparator cms_Draw_Separator1;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_UndoEdit;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_RedoEdit;
        private System.Windows.Forms.ToolStripSeparator cms_Draw_Separator2;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_RotateImage;
        private System.Windows.Forms.ToolStripSeparator cms_Draw_Separator3;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_SetIPMode;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_VisibleComps;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_ImageZoomIn;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_ImageZoomOut;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_ZoomFitWindow;
        private System.Windows.Forms.ToolStripSeparator cms_Draw_ZoomSeparator;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_ImageZoomReset;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_SetBicubic;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_SetBilinear;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_SetNNeighbor;
        private System.Windows.Forms.ToolStripMenuItem menu_File_Create;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_RescalePixels;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_ResizeCanvas;
        private System.Windows.Forms.ToolStripSeparator menu_Edit_Separator3;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_RotateFlip;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_ColorTone;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_ImageFilter;
        private System.Windows.Forms.ToolStripSeparator menu_Edit_Separator4;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_SetIPMode;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_SetBicubic;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_SetBilinear;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_SetNNeighbor;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_RightRotate;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_LeftRotate;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_ResetRotate;
        private System.Windows.Forms.ToolStripSeparator menu_Edit_RotateSeparator;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_HorizontalFlip;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_VerticalFlip;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_Grayscale;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_Solarisation;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_NPReverse;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_Binarization;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_Postarization;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_HalfToning;
        private System.Windows.Forms.ToolStripSeparator menu_Edit_CTSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_Saturation;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_Contrast;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_Brightness;
        private System.Windows.Forms.ToolStripSeparator menu_Edit_CTSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_EqualizeHistogram;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_Smoothing;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_Sharpening;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_ExtractEdge;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_Blur;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_Emboss;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_EdgeEmphasis;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_RightRotate;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_LeftRotate;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_ResetRotate;
        private System.Windows.Forms.ToolStripSeparator cms_Draw_RotateSeparator;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_HorizontalFlip;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_VerticalFlip;
        private System.Windows.Forms.ToolStripButton TS_Ctrl_ResizeCanvasButton;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_VisibleMenuBar;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_VisibleNaviBar;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_VisibleCtrlBar;
        private System.Windows.Forms.ToolStripMenuItem cms_Draw_VisibleCttsPanel;
        private System.Windows.Forms.ToolStripMenuItem menu_Help_ShowHelp;
        private System.Windows.Forms.ToolStripMenuItem menu_Help_ShowReleaseNote;
        private System.Windows.Forms.ToolStripMenuItem menu_Help_SendErrorReport;
        private System.Windows.Forms.ToolStripSeparator menu_Help_Separator1;
        private System.Windows.Forms.ToolStripMenuItem menu_Help_SearchUpdate;
        private System.Windows.Forms.ToolStripSeparator menu_Help_Separator2;
        private System.Windows.Forms.ToolStripMenuItem menu_Help_ShowAbout;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_PseudoColor;
        private System.Windows.Forms.ToolStripSeparator menu_Edit_SFSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menu_Edit_MosaicPixelete;
    }
}
