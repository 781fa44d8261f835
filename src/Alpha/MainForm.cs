/*
 * Connects the designer-built menus, toolbars, list view and picture box to EventActions delegates
 * that all take the shared ControlOperator, and keeps the controls in step with that operator's
 * state. The constructor runs a fixed sequence: build the controls, add the code-made toolbar
 * items, attach click handlers, fill the item-to-action and key-to-action maps, copy shortcut text
 * onto menu items, then size the window. Clicks and keys are resolved through those maps to one
 * action call. UpdateComponentsStatus recomputes enabled, visible and checked states from ctrlOp
 * after loads, zoom changes, visibility toggles and picture box resizes. Settings are read on Load
 * and written on FormClosed, and the mouse handlers track a drag rectangle stored in ctrlOp.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZalnoFen.AstutePictureManager.Alpha.AnonymousMethod;
using ZalnoFen.AstutePictureManager.CustomControl;

namespace ZalnoFen.AstutePictureManager.Alpha {
    /// <summary>
    /// アプリケーションの処理をコントロールするウインドウフォームを表すクラスです。
    /// </summary>
    public partial class MainForm : Form {
        /// <summary>アプリケーションのタイトル</summary>
        private const String AppTitle = "Astute Picture Manager";

        /// <summary>
        /// リスト表示の一覧
        /// </summary>
        public ListView ImageListView {
            // These read-only properties give code outside the form the designer's private
            // controls. They return the same instances the form displays, so anything done through
            // them acts on the visible controls.
            get { return this.TS_Ctts_ListView; }
        }

        /// <summary>
        /// アドレスバー
        /// </summary>
        private ToolStripSpringTextBox TS_Navi_SpringAddressBar;

        /// <summary>
        /// 総合のメニューストリップ
        /// </summary>
        public MenuStrip TotalMenuStrip {
            get { return this.menuStrip; }
        }

        /// <summary>
        /// ナビゲーションのツールストリップ
        /// </summary>
        public ToolStrip NavigationToolStrip {
            get { return this.navigationToolStrip; }
        }

        /// <summary>
        /// ズームトラックバー
        /// </summary>
        private ToolStripTrackBar TS_Ctrl_ZoomRateBar;

        /// <summary>
        /// ズームボタン
        /// </summary>
        private ToolStripSplitButton TS_Ctrl_ZoomButton;

        /// <summary>
        /// コントロールのツールストリップ
        /// </summary>
        public ToolStrip ControlToolStrip {
            get { return this.controlToolStrip; }
        }

        /// <summary>
        /// コンテンツのパネル
        /// </summary>
        public Panel ContentsPanel {
            get { return this.contentsPanel; }
        }

        /// <summary>
        /// 描画用の領域ピクチャボックス
        /// </summary>
        public PictureBox ImageDrawArea {
            get { return this.pictureBox; }
        }

        /// <summary>
        /// 描画領域の親のパネル
        /// </summary>
        public Panel DrawOwnerPanel {
            get { return this.drawOwnerPanel; }
        }

        /// <summary>操作を制御するオブジェクト</summary>
        private ControlOperator ctrlOp;

        /// <summary>イベントマップ</summary>
        private Dictionary<ToolStripMenuItem, Action<ControlOperator>> menuEventMap = new Dictionary<ToolStripMenuItem, Action<ControlOperator>>();

        /// <summary>イベントマップ</summary>
        private Dictionary<ToolStripButton, Action<ControlOperator>> toolBarEventMap = new Dictionary<ToolStripButton, Action<ControlOperator>>();

        /// <summary>
        /// アドレスバーに対する操作を設定するマップ
        /// </summary>
        private Dictionary<Keys, Action<ControlOperator>> keyEventMap = new Dictionary<Keys, Action<ControlOperator>>();

        /// <summary>
        /// マウスの移動状態を格納します。
        /// </summary>
        private Boolean isMouseMove;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="inst">画像データを取り扱う処理のインスタンス</param>
        public MainForm(ControlOperator inst) {
            // ctrlOp is assigned before any control exists. The zero-size picture box assignment
            // in InitializeCustomComponent can raise pictureBox_Resize, which calls
            // UpdateComponentsStatus, and that method reads ctrlOp.
            this.ctrlOp = inst;
            this.InitializeComponent();
            // Must follow InitializeComponent because it adds items to navigationToolStrip and
            // controlToolStrip and uses zoomContextMenu as the split button's drop-down.
            this.InitializeCustomComponent();
            this.AllocateComponentEvent();
            this.InitializeComponentEventMap();
            this.InitializeKeyEventMap();
            // Needs both maps filled, because it matches each key's action against the menu items'
            // actions to decide where shortcut text is shown.
            this.ResetShortcutKeysInMenu();
            // Runs last and overrides the designer's ClientSize with a size chosen from the
            // primary screen's working area.
            this.AutoReSizeWindow();
        }

        /// <summary>
        /// 追加した各構成部品を初期化します。
        /// </summary>
        private void InitializeCustomComponent() {
            // With both styles set, the form ignores background-erase messages and does all its
            // painting in WM_PAINT, which cuts flicker on redraw.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);

            // アドレスバーを追加
            this.TS_Navi_SpringAddressBar = new ToolStripSpringTextBox {
                Width = 750,
                Height = 22,
                Name = "TS_Navi_SpringAddressBar",
                Font = new Font("MS UI Gothic", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(128))),
            };
            // The address bar's KeyDown handler acts only on Enter. Other keys go on to the text
            // box as normal.
            this.TS_Navi_SpringAddressBar.KeyDown += new KeyEventHandler(this.TS_Navi_SpringAddressBar_KeyDown);
            // Appended after the designer's items. The right-aligned "参照..." button therefore
            // stays at the far right, and the address bar follows the "アドレス" label.
            this.navigationToolStrip.Items.Add(this.TS_Navi_SpringAddressBar);

            // ズームトラックバー
            this.TS_Ctrl_ZoomRateBar = new ToolStripTrackBar {
                Maximum = 80000,
                Value = 10000,
                LargeChange = 0,
                SmallChange = 0,
                AutoSize = false,
                TickStyle = TickStyle.None,
                Size = new Size { Width = 150, Height = 22 },
                Name = "TS_Ctrl_ZoomRateBar",
                Alignment = ToolStripItemAlignment.Right,
                ToolTipText = "画像ファイルの表示倍率",
            };
            // The bar's Value is ViewRate times 10000, so the initial 10000 is 100% and the
            // Maximum of 80000 is 800%. Both change steps are zero, so positioning by mouse click
            // is handled in TS_Ctrl_ZoomRateBar_MouseDown instead. Scroll is the only path that
            // turns the bar's Value into a zoom change.
            this.TS_Ctrl_ZoomRateBar.Scroll += new EventHandler(this.TS_Ctrl_ZoomRateBar_Scroll);
            this.TS_Ctrl_ZoomRateBar.MouseDown += new MouseEventHandler(this.TS_Ctrl_ZoomRateBar_MouseDown);
            // Whenever the bar gains focus, focus moves back to the list view. The bar never keeps
            // the keyboard, and keys keep reaching HandleKeyEvent through the list view's KeyDown.
            this.TS_Ctrl_ZoomRateBar.Enter += new EventHandler(this.TS_Ctrl_ZoomRateBar_Enter);

            // ズームボタン
            this.TS_Ctrl_ZoomButton = new ToolStripSplitButton {
                Alignment = ToolStripItemAlignment.Right,
                DisplayStyle = ToolStripItemDisplayStyle.Image,
                Image = Properties.Resources.ZoomHS,
                ToolTipText = "画像ファイルの表示倍率を設定に従って変更します",
                Name = "TS_Ctrl_ZoomButton",
                DropDown = this.zoomContextMenu,
            };
            // ButtonClick fires only for the button half of the split button. The arrow half opens
            // zoomContextMenu, which picks the action the button half will run.
            this.TS_Ctrl_ZoomButton.ButtonClick += new EventHandler(this.TS_Ctrl_ZoomButton_ButtonClick);

            // ズームの位置指定のためコントールを追加
            this.controlToolStrip.Items.AddRange(new ToolStripItem[] {
                this.TS_Ctrl_ZoomRateBar, 
                this.TS_Ctrl_ZoomButton,
            });

            // 画面起動時に画像の描画領域を隠す
            this.pictureBox.Size = new Size(0, 0);
        }

        /// <summary>
        /// コンポーネントに対するイベントを初期化します。
        /// </summary>
        private void InitializeComponentEventMap() {
            // Maps each menu item to the action it runs, and HandleMenuEvent looks up the clicked
            // item here. Several items share one action, such as EditUndo for menu_Edit_Undo and
            // cms_Draw_UndoEdit. Delegates from the same static method compare equal, so
            // ResetShortcutKeysInMenu and HandleKeyEvent treat those items as one command.
            this.menuEventMap[this.menu_File_SelectWorkingDirectory] = EventActions.SelectWorkingDirectory;
            this.menuEventMap[this.menu_File_Create] = EventActions.CreateObject;
            this.menuEventMap[this.menu_File_LoadSelectedViewItem] = EventActions.LoadSelectedListItem;
            this.menuEventMap[this.menu_File_Close] = EventActions.CloseImageFile;
            this.menuEventMap[this.menu_File_Reload] = EventActions.ReloadImageFile;
            this.menuEventMap[this.menu_File_SaveAs] = EventActions.SaveImageFileAs;
            this.menuEventMap[this.menu_File_Save] = EventActions.SaveImageFile;
            this.menuEventMap[this.menu_File_Print] = EventActions.PrintImageFile;
            this.menuEventMap[this.menu_File_DesktopWallpaper] = EventActions.SetDesktopWallpaper;
            this.menuEventMap[this.menu_File_Property] = EventActions.GetImageFileProperty;
            this.menuEventMap[this.menu_File_Exit] = EventActions.ApplicationExit;

            // The Edit menu entries. Cut, copy and delete are switched on only by the picture box
            // selection handlers. Paste depends on the clipboard holding an image.
            this.menuEventMap[this.menu_Edit_Undo] = EventActions.EditUndo;
            this.menuEventMap[this.menu_Edit_Redo] = EventActions.EditRedo;
            this.menuEventMap[this.menu_Edit_AreaCut] = EventActions.AreaCut;
            this.menuEventMap[this.menu_Edit_AreaCopy] = EventActions.AreaCopy;
            this.menuEventMap[this.menu_Edit_Paste] = EventActions.DataPaste;
            this.menuEventMap[this.menu_Edit_AreaDelete] = EventActions.AreaDelete;
            this.menuEventMap[this.menu_Edit_RescalePixels] = EventActions.RescalePixels;
            this.menuEventMap[this.menu_Edit_ResizeCanvas] = EventActions.ResizeCanvas;
            this.menuEventMap[this.menu_Edit_RightRotate] = EventActions.RightRotate;
            this.menuEventMap[this.menu_Edit_LeftRotate] = EventActions.LeftRotate;
            this.menuEventMap[this.menu_Edit_ResetRotate] = EventActions.ResetRotate;
            this.menuEventMap[this.menu_Edit_HorizontalFlip] = EventActions.HorizontalFlip;
            this.menuEventMap[this.menu_Edit_VerticalFlip] = EventActions.VerticalFlip;
            this.menuEventMap[this.menu_Edit_Grayscale] = EventActions.Grayscale;
            this.menuEventMap[this.menu_Edit_Solarisation] = EventActions.Solarization;
            this.menuEventMap[this.menu_Edit_NPReverse] = EventActions.NegaPosiReverse;
            this.menuEventMap[this.menu_Edit_Binarization] = EventActions.Binarization;
            this.menuEventMap[this.menu_Edit_Postarization] = EventActions.Postarization;
            this.menuEventMap[this.menu_Edit_HalfToning] = EventActions.HalfToning;
            this.menuEventMap[this.menu_Edit_PseudoColor] = EventActions.PseudoColor;
            this.menuEventMap[this.menu_Edit_Contrast] = EventActions.ReviseContrast;
            this.menuEventMap[this.menu_Edit_Brightness] = EventActions.ReviseBrightness;
            this.menuEventMap[this.menu_Edit_Saturation] = EventActions.ReviseSaturation;
            this.menuEventMap[this.menu_Edit_EqualizeHistogram] = EventActions.EqualizeHistogram;
            this.menuEventMap[this.menu_Edit_Smoothing] = EventActions.Smoothing;
            this.menuEventMap[this.menu_Edit_Sharpening] = EventActions.Sharpening;
            this.menuEventMap[this.menu_Edit_ExtractEdge] = EventActions.ExtractEdge;
            this.menuEventMap[this.menu_Edit_Blur] = EventActions.BlurEffect;
            this.menuEventMap[this.menu_Edit_Emboss] = EventActions.Emboss;
            this.menuEventMap[this.menu_Edit_EdgeEmphasis] = EventActions.EdgeEmphasis;
            this.menuEventMap[this.menu_Edit_MosaicPixelete] = EventActions.MosaicPixelete;
            this.menuEventMap[this.menu_Edit_SetBicubic] = EventActions.SetBicubicInterpolation;
            this.menuEventMap[this.menu_Edit_SetBilinear] = EventActions.SetBilinearInterpolation;
            this.menuEventMap[this.menu_Edit_SetNNeighbor] = EventActions.SetNNeighborInterpolation;

            // Folder navigation actions. The same actions are repeated for the navigation toolbar
            // buttons below, so the menu and the toolbar run identical code.
            this.menuEventMap[this.menu_View_PreviousNavi] = EventActions.PreviousNavigate;
            this.menuEventMap[this.menu_View_ForwordNavi] = EventActions.ForwordNavigate;
            this.menuEventMap[this.menu_View_GotoHome] = EventActions.LoadHomeDirectory;
            this.menuEventMap[this.menu_View_Reload] = EventActions.ReloadWorkingDirectory;
            this.menuEventMap[this.menu_View_GotoParent] = EventActions.LoadParentFolder;

            this.menuEventMap[this.menu_View_ViewBack] = EventActions.ViewBackImageFile;
            this.menuEventMap[this.menu_View_ViewNext] = EventActions.ViewNextImageFile;

            // The designer hides these zoom items. UpdateComponentsStatus shows them only while a
            // file is open, but they stay in the map either way.
            this.menuEventMap[this.menu_View_ZoomIn] = EventActions.ZoomInImage;
            this.menuEventMap[this.menu_View_ZoomOut] = EventActions.ZoomOutImage;
            this.menuEventMap[this.menu_View_ZoomReset] = EventActions.ZoomResetImage;
            this.menuEventMap[this.menu_View_FitZoom] = EventActions.ZoomFitWindow;

            // Menu bar, navigation bar, control bar and contents panel visibility. The same four
            // actions are mapped again from visibleContextMenu and from the draw context menu's
            // submenu.
            this.menuEventMap[this.menu_View_VisibleMenuBar] = EventActions.SetVisibleMenuBar;
            this.menuEventMap[this.menu_View_VisibleNaviBar] = EventActions.SetVisibleNaviBar;
            this.menuEventMap[this.menu_View_VisibleCtrlBar] = EventActions.SetVisibleCtrlBar;
            this.menuEventMap[this.menu_View_VisibleContentsPanel] = EventActions.SetVisibleCttsPanel;

            this.menuEventMap[this.menu_View_Options] = EventActions.SetAppliOptions;

            this.menuEventMap[this.menu_Help_ShowHelp] = EventActions.ShowHelpFile;
            this.menuEventMap[this.menu_Help_ShowReleaseNote] = EventActions.ShowReleaseNote;
            this.menuEventMap[this.menu_Help_SendErrorReport] = EventActions.SendBugReport;
            this.menuEventMap[this.menu_Help_SearchUpdate] = EventActions.SearchUpdate;
            this.menuEventMap[this.menu_Help_ShowAbout] = EventActions.ShowAboutAppli;

            // Toolbar buttons are keyed separately because HandleButtonEvent casts its sender to
            // ToolStripButton and reads only this map.
            this.toolBarEventMap[this.TS_Navi_PreviousButton] = EventActions.PreviousNavigate;
            this.toolBarEventMap[this.TS_Navi_ForwardButton] = EventActions.ForwordNavigate;
            this.toolBarEventMap[this.TS_Navi_RenewalButton] = EventActions.ReloadWorkingDirectory;
            this.toolBarEventMap[this.TS_Navi_HomeButton] = EventActions.LoadHomeDirectory;
            this.toolBarEventMap[this.TS_Navi_ParentButton] = EventActions.LoadParentFolder;
            this.toolBarEventMap[this.TS_Navi_DirectoryButton] = EventActions.SelectWorkingDirectory;

            this.toolBarEventMap[this.TS_Ctrl_ViewBackButton] = EventActions.ViewBackImageFile;
            this.toolBarEventMap[this.TS_Ctrl_ViewNextButton] = EventActions.ViewNextImageFile;
            this.toolBarEventMap[this.TS_Ctrl_ViewPictureButton] = EventActions.OpenImageFile;
            this.toolBarEventMap[this.TS_Ctrl_CreateSaveButton] = EventActions.SaveImageFileAs;
            this.toolBarEventMap[this.TS_Ctrl_WriteSaveButton] = EventActions.SaveImageFile;
            this.toolBarEventMap[this.TS_Ctrl_PrintButton] = EventActions.PrintImageFile;
            this.toolBarEventMap[this.TS_Ctrl_PropertyButton] = EventActions.GetImageFileProperty;
            this.toolBarEventMap[this.TS_Ctrl_EditUndoButton] = EventActions.EditUndo;
            this.toolBarEventMap[this.TS_Ctrl_EditRedoButton] = EventActions.EditRedo;
            this.toolBarEventMap[this.TS_Ctrl_LeftRotateButton] = EventActions.LeftRotate;
            this.toolBarEventMap[this.TS_Ctrl_RightRotateButton] = EventActions.RightRotate;
            this.toolBarEventMap[this.TS_Ctrl_HRFlipButton] = EventActions.HorizontalFlip;
            this.toolBarEventMap[this.TS_Ctrl_VTFlipButton] = EventActions.VerticalFlip;
            this.toolBarEventMap[this.TS_Ctrl_RescalePixelsButton] = EventActions.RescalePixels;
            this.toolBarEventMap[this.TS_Ctrl_ResizeCanvasButton] = EventActions.ResizeCanvas;
            // The pin button sits on contentsToolStrip inside contentsPanel, not directly in the
            // form's Controls. AllocateComponentEvent's toolbar loop never reaches it, so its
            // Click is wired in the designer instead.
            this.toolBarEventMap[this.TS_Ctts_ShowlockButton] = EventActions.SetVisibleCttsPanel;

            // Context menu items are not under menuStrip, so AllocateComponentEvent skips them.
            // The designer wires each one's Click to HandleMenuEvent, and these entries give those
            // clicks their actions.
            this.menuEventMap[this.cms_Vsbl_MenuBar] = EventActions.SetVisibleMenuBar;
            this.menuEventMap[this.cms_Vsbl_NaviBar] = EventActions.SetVisibleNaviBar;
            this.menuEventMap[this.cms_Vsbl_CtrlBar] = EventActions.SetVisibleCtrlBar;
            this.menuEventMap[this.cms_Vsbl_CttsPanel] = EventActions.SetVisibleCttsPanel;

            // Items of listViewContextMenu. That menu is attached to the list view only while a
            // non-parent-folder entry is selected; see TS_Ctts_ListView_SelectedIndexChanged.
            this.menuEventMap[this.cms_Ctts_SelectedLoad] = EventActions.LoadSelectedListItem;
            this.menuEventMap[this.cms_Ctts_SelectedRemove] = EventActions.SelectedRemove;
            this.menuEventMap[this.cms_Ctts_SelectedMove] = EventActions.SelectedMove;
            this.menuEventMap[this.cms_Ctts_SelectedCopy] = EventActions.SelectedCopy;
            this.menuEventMap[this.cms_Ctts_SelectedNameEdit] = EventActions.SelectedNameEdit;
            this.menuEventMap[this.cms_Ctts_SelectedProperty] = EventActions.SelectedProperty;

            // Items of drawContextMenu. UpdateComponentsStatus makes this the picture box's
            // context menu only while a file is open.
            this.menuEventMap[this.cms_Draw_NextImage] = EventActions.ViewNextImageFile;
            this.menuEventMap[this.cms_Draw_BackImage] = EventActions.ViewBackImageFile;
            this.menuEventMap[this.cms_Draw_UndoEdit] = EventActions.EditUndo;
            this.menuEventMap[this.cms_Draw_RedoEdit] = EventActions.EditRedo;
            this.menuEventMap[this.cms_Draw_ImageZoomIn] = EventActions.ZoomInImage;
            this.menuEventMap[this.cms_Draw_ImageZoomOut] = EventActions.ZoomOutImage;
            this.menuEventMap[this.cms_Draw_ZoomFitWindow] = EventActions.ZoomFitWindow;
            this.menuEventMap[this.cms_Draw_ImageZoomReset] = EventActions.ZoomResetImage;
            this.menuEventMap[this.cms_Draw_RightRotate] = EventActions.RightRotate;
            this.menuEventMap[this.cms_Draw_LeftRotate] = EventActions.LeftRotate;
            this.menuEventMap[this.cms_Draw_ResetRotate] = EventActions.ResetRotate;
            this.menuEventMap[this.cms_Draw_HorizontalFlip] = EventActions.HorizontalFlip;
            this.menuEventMap[this.cms_Draw_VerticalFlip] = EventActions.VerticalFlip;
            this.menuEventMap[this.cms_Draw_SetBicubic] = EventActions.SetBicubicInterpolation;
            this.menuEventMap[this.cms_Draw_SetBilinear] = EventActions.SetBilinearInterpolation;
            this.menuEventMap[this.cms_Draw_SetNNeighbor] = EventActions.SetNNeighborInterpolation;
            this.menuEventMap[this.cms_Draw_VisibleMenuBar] = EventActions.SetVisibleMenuBar;
            this.menuEventMap[this.cms_Draw_VisibleNaviBar] = EventActions.SetVisibleNaviBar;
            this.menuEventMap[this.cms_Draw_VisibleCtrlBar] = EventActions.SetVisibleCtrlBar;
            this.menuEventMap[this.cms_Draw_VisibleCttsPanel] = EventActions.SetVisibleCttsPanel;
        }

        /// <summary>
        /// キーボードのイベントをメニューのイベントに構成させます。
        /// </summary>
        private void InitializeKeyEventMap() {
            // Keys here combine modifier flags with the key code, and HandleKeyEvent compares them
            // to KeyEventArgs.KeyData. Ctrl+S and Ctrl+Shift+S are therefore different entries.
            // Every action used here also appears in menuEventMap, which ResetShortcutKeysInMenu
            // relies on to show the shortcut text.
            this.keyEventMap[Keys.Control | Keys.O] = EventActions.SelectWorkingDirectory;
            this.keyEventMap[Keys.Control | Keys.N] = EventActions.CreateObject;
            this.keyEventMap[Keys.Space] = EventActions.LoadSelectedListItem;
            this.keyEventMap[Keys.Control | Keys.W] = EventActions.CloseImageFile;
            this.keyEventMap[Keys.F12] = EventActions.ReloadImageFile;
            this.keyEventMap[Keys.Shift | Keys.Control | Keys.S] = EventActions.SaveImageFileAs;
            this.keyEventMap[Keys.Control | Keys.S] = EventActions.SaveImageFile;
            this.keyEventMap[Keys.Control | Keys.P] = EventActions.PrintImageFile;
            this.keyEventMap[Keys.Control | Keys.I] = EventActions.GetImageFileProperty;

            this.keyEventMap[Keys.Control | Keys.Z] = EventActions.EditUndo;
            this.keyEventMap[Keys.Control | Keys.Y] = EventActions.EditRedo;
            this.keyEventMap[Keys.Control | Keys.X] = EventActions.AreaCut;
            this.keyEventMap[Keys.Control | Keys.C] = EventActions.AreaCopy;
            this.keyEventMap[Keys.Control | Keys.V] = EventActions.DataPaste;
            this.keyEventMap[Keys.Delete] = EventActions.AreaDelete;
            this.keyEventMap[Keys.Alt | Keys.Control | Keys.I] = EventActions.RescalePixels;
            this.keyEventMap[Keys.Alt | Keys.Control | Keys.C] = EventActions.ResizeCanvas;
            // The period and comma keys with Control rotate clockwise and counter-clockwise. They
            // match menu_Edit_RightRotate and menu_Edit_LeftRotate through the shared actions.
            this.keyEventMap[Keys.Control | Keys.OemPeriod] = EventActions.RightRotate;
            this.keyEventMap[Keys.Control | Keys.Oemcomma] = EventActions.LeftRotate;
            this.keyEventMap[Keys.Shift | Keys.Control | Keys.R] = EventActions.ResetRotate;
            this.keyEventMap[Keys.Shift | Keys.Control | Keys.H] = EventActions.HorizontalFlip;
            this.keyEventMap[Keys.Shift | Keys.Control | Keys.V] = EventActions.VerticalFlip;

            this.keyEventMap[Keys.Alt | Keys.Left] = EventActions.PreviousNavigate;
            this.keyEventMap[Keys.Alt | Keys.Right] = EventActions.ForwordNavigate;
            this.keyEventMap[Keys.Alt | Keys.Home] = EventActions.LoadHomeDirectory;
            this.keyEventMap[Keys.F5] = EventActions.ReloadWorkingDirectory;
            this.keyEventMap[Keys.Alt | Keys.Up] = EventActions.LoadParentFolder;

            this.keyEventMap[Keys.Control | Keys.Left] = EventActions.ViewBackImageFile;
            this.keyEventMap[Keys.Control | Keys.Right] = EventActions.ViewNextImageFile;

            this.keyEventMap[Keys.Control | Keys.Oemplus] = EventActions.ZoomInImage;
            this.keyEventMap[Keys.Control | Keys.OemMinus] = EventActions.ZoomOutImage;
            // Control+0 fits the image to the window and Control+1 restores actual size. These are
            // the same actions as the zoom split button's two modes.
            this.keyEventMap[Keys.Control | Keys.D0] = EventActions.ZoomFitWindow;
            this.keyEventMap[Keys.Control | Keys.D1] = EventActions.ZoomResetImage;

            // F1 alone, with no modifier, because the lookup uses the full KeyData.
            this.keyEventMap[Keys.F1] = EventActions.ShowHelpFile;
        }

        /// <summary>
        /// 各構成部品に対するイベントの割り当てを行います。
        /// </summary>
        private void AllocateComponentEvent() {
            // Attaches HandleMenuEvent to main menu items up to four levels deep: top menus, their
            // entries, submenu entries such as menu_Edit_Grayscale, and one level further. The
            // exact-type checks skip separators at the second and third levels. The innermost loop
            // casts every item, so items at the fourth level must all be ToolStripMenuItem; the
            // designer menus have none there. Parent items such as menu_Edit_ColorTone also get
            // the handler, but they have no map entry, so clicking them does nothing.
            EventHandler eventHandler = new EventHandler(this.HandleMenuEvent);
            ToolStripMenuItem menu = null;
            ToolStripMenuItem topMenu;
            // Each top-level item is cast directly, so menuStrip.Items must hold only
            // ToolStripMenuItem. That holds for the four designer menus.
            foreach (ToolStripMenuItem mainMenu in this.menuStrip.Items) {
                foreach (Object subMenu in mainMenu.DropDownItems) {
                    if (typeof(ToolStripMenuItem).Equals(subMenu.GetType())) {
                        menu = (ToolStripMenuItem)subMenu;
                        foreach (var lastMenu in menu.DropDownItems) {
                            if (typeof(ToolStripMenuItem).Equals(lastMenu.GetType())) {
                                topMenu = (ToolStripMenuItem)lastMenu;

                                foreach (ToolStripMenuItem kid in topMenu.DropDownItems) {
                                    kid.Click += eventHandler;
                                }
                                topMenu.Click += eventHandler;
                            }
                        }
                        menu.Click += eventHandler;
                    }
                }
            }

            // Only controls whose runtime type is exactly ToolStrip are walked. That is
            // navigationToolStrip and controlToolStrip; menuStrip is a MenuStrip, and
            // contentsToolStrip is nested in contentsPanel. Exact-type item checks skip the split
            // button, track bar, label, address bar and separators.
            EventHandler buttonEventHandler = new EventHandler(this.HandleButtonEvent);
            foreach (Object components in this.Controls) {
                if (typeof(ToolStrip).Equals(components.GetType())) {
                    foreach (Object strip in ((ToolStrip)components).Items) {
                        if (typeof(ToolStripButton).Equals(strip.GetType())) {
                            ((ToolStripButton)strip).Click += buttonEventHandler;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ショートカットキーとメニューとを同期させます。
        /// </summary>
        private void ResetShortcutKeysInMenu() {
            // For each shortcut, writes the formatted key text onto the first menu item the
            // dictionary yields with the same action, then stops. When two items share an action,
            // only one shows the text. Only the display string is set, never ShortcutKeys, so the
            // menus do not react to the keys themselves; keys run actions only through
            // HandleKeyEvent.
            foreach (KeyValuePair<Keys, Action<ControlOperator>> keyPair in this.keyEventMap) {
                foreach (KeyValuePair<ToolStripMenuItem, Action<ControlOperator>> reference in this.menuEventMap) {
                    if (keyPair.Value.Equals(reference.Value)) {
                        reference.Key.ShortcutKeyDisplayString = Utility.ToString(keyPair.Key);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// ウィンドウを自動で任意の大きさへリサイズします。
        /// </summary>
        public void AutoReSizeWindow() {
            // Starts at 1024×576, which equals MinimumSize, and grows in fixed steps. A working
            // area of 1920×1040 gives 1280×800, and 1366×728 gives 1280×600. 1280×984 gives
            // 1024×800, because the width step needs at least 1360. A height below 624 keeps 576.
            Size appsize = new Size { Width = 1024, Height = 576 };
            Rectangle area = Screen.PrimaryScreen.WorkingArea;

            if (area.Width > appsize.Width && area.Width >= 1360) {
                appsize.Width = 1280;
            }
            if (area.Height > appsize.Height) {
                if (area.Height >= 864) {
                    appsize.Height = 800;
                }
                else if (area.Height >= 624) {
                    appsize.Height = 600;
                }
            }
            this.Size = appsize;
        }

        /// <summary>
        /// 色調補正メニューのサブメニューの表示を制御します。
        /// </summary>
        /// <param name="visible">trueで表示、falseで非表示</param>
        private void SetColorToneChildrenMenusVisible(Boolean visible) {
            // The chained assignment sets every color-tone child to the same value. Children are
            // hidden, not just disabled, while the parent is disabled.
            this.menu_Edit_Grayscale.Visible = this.menu_Edit_Solarisation.Visible = this.menu_Edit_NPReverse.Visible = this.menu_Edit_Binarization.Visible =
            this.menu_Edit_Postarization.Visible = this.menu_Edit_HalfToning.Visible = this.menu_Edit_PseudoColor.Visible = this.menu_Edit_CTSeparator1.Visible =
            this.menu_Edit_Saturation.Visible = this.menu_Edit_Contrast.Visible = this.menu_Edit_Brightness.Visible = this.menu_Edit_CTSeparator2.Visible =
            this.menu_Edit_EqualizeHistogram.Visible = visible;
        }

        /// <summary>
        /// フィルタメニューのサブメニューの表示を制御します。
        /// </summary>
        /// <param name="visible">trueで表示、falseで非表示</param>
        private void SetImageFilterChildrenMenusVisible(Boolean visible) {
            // Same pattern for the filter submenu, including its separator, so an empty disabled
            // parent shows no stray items.
            this.menu_Edit_Smoothing.Visible = this.menu_Edit_Sharpening.Visible = this.menu_Edit_ExtractEdge.Visible = this.menu_Edit_Blur.Visible =
            this.menu_Edit_Emboss.Visible = this.menu_Edit_EdgeEmphasis.Visible = this.menu_Edit_SFSeparator1.Visible = this.menu_Edit_MosaicPixelete.Visible = visible;
        }

        /// <summary>
        /// ウインドウ制御の状態更新
        /// </summary>
        public void UpdateComponentsStatus() {
            // The title is rebuilt from AppTitle on every call, so the suffix never stacks.
            this.Text = AppTitle;

            // ズーム比率を表示
            if (!String.Empty.Equals(this.ctrlOp.ImageProperty.FileName)) {
                // The percentage is ViewRate×100 rounded half away from zero. A FileName of
                // "a.png" with ViewRate 1.255 gives 125.5, then 126, and the title "Astute Picture
                // Manager :: a.png :: 126%".
                this.Text += " :: " + this.ctrlOp.ImageProperty.FileName + " :: "
                    + (Int32)Math.Round(this.ctrlOp.ImageProperty.ViewRate * 100, MidpointRounding.AwayFromZero) + "%";

                this.TS_Ctrl_ZoomRateBar.Enabled = true;
                // This is the inverse of the scroll mapping, e.g. ViewRate 2.5 gives 25000. A rate
                // outside the bar's 0 to 8.0 range is shown at its end, because a track bar rejects
                // a Value outside Minimum..Maximum.
                this.TS_Ctrl_ZoomRateBar.Value = Math.Max(this.TS_Ctrl_ZoomRateBar.Minimum,
                    Math.Min(this.TS_Ctrl_ZoomRateBar.Maximum, (Int32)(this.ctrlOp.ImageProperty.ViewRate * 10000)));
            }
            else {
                // With no file, the bar is locked at 10000, which is the 100% position.
                this.TS_Ctrl_ZoomRateBar.Enabled = false;
                this.TS_Ctrl_ZoomRateBar.Value = 10000;
            }

            // 画像の更新
            this.pictureBox.Refresh();
            // The refresh above erases any rectangle drawn with CreateGraphics, and these lines
            // reset the selection state to match. pictureBox_Resize calls this method, so any
            // resize of the picture box drops the current selection.
            this.ctrlOp.IsSelectedRectangle = false;
            this.ctrlOp.IsMouseButtonDown = false;
            this.ctrlOp.SelectedRectangle = new Rectangle(0, 0, 0, 0);

            // リストの状態に従いメニュー使用を制御する
            ListView.ListViewItemCollection items = this.TS_Ctts_ListView.Items;
            // Entries before ImageStartIndex are not openable images. With ImageStartIndex 3, a
            // list of 3 items disables Open and a list of 4 enables it.
            this.menu_File_LoadSelectedViewItem.Enabled = this.ctrlOp.ImageStartIndex < items.Count;

            // ファイルを開いている状態に従いメニュー使用を制御する
            Boolean existFile = !this.ctrlOp.ImageProperty.FileName.Equals(String.Empty);
            this.menu_File_Close.Enabled = existFile;
            // Reopening is offered only when a file is open and at least one edit can be undone.
            this.menu_File_Reload.Enabled = (existFile && this.ctrlOp.EditLog.CanUndoEdit);
            this.menu_File_SaveAs.Enabled = existFile;
            // Overwrite-save is offered only while the current edits have not yet been saved.
            this.menu_File_Save.Enabled = (existFile && !this.ctrlOp.AlreadyModifySaved);
            this.menu_File_Print.Enabled = existFile;

            ImageFormat format = this.ctrlOp.ImageProperty.ImageFormat;
            Boolean existCanSetFormat = false;
            if (format != null) {
                // The wallpaper item needs the image's format to be BMP or JPEG. A null format
                // leaves it disabled whether or not a file name is set.
                existCanSetFormat = format.Equals(ImageFormat.Bmp) || format.Equals(ImageFormat.Jpeg);
            }
            this.menu_File_DesktopWallpaper.Enabled = existCanSetFormat;
            this.menu_File_Property.Enabled = existFile;

            this.menu_Edit_Undo.Enabled = this.ctrlOp.EditLog.CanUndoEdit;
            this.menu_Edit_Redo.Enabled = this.ctrlOp.EditLog.CanRedoEdit;
            // Area cut, copy and delete always start disabled here. The picture box mouse handlers
            // enable them once a drag selection is completed.
            this.menu_Edit_AreaCut.Enabled = false;
            this.menu_Edit_AreaCopy.Enabled = false;
            // The clipboard is checked at the moment this runs.
            // editToolStripMenuItem_DropDownOpening checks it again just before the menu opens.
            this.menu_Edit_Paste.Enabled = existFile && Clipboard.ContainsImage();
            this.menu_Edit_AreaDelete.Enabled = false;
            this.menu_Edit_RescalePixels.Enabled = existFile;
            this.menu_Edit_ResizeCanvas.Enabled = existFile;

            this.menu_Edit_RotateFlip.Enabled = existFile;
            // Rotate and flip children are shown only when their parent is enabled, so a disabled
            // parent has no visible children.
            this.menu_Edit_RightRotate.Visible = this.menu_Edit_RotateFlip.Enabled;
            this.menu_Edit_LeftRotate.Visible = this.menu_Edit_RotateFlip.Enabled;
            this.menu_Edit_ResetRotate.Visible = this.menu_Edit_RotateFlip.Enabled;
            // Reset Rotate depends only on the view angle, not on whether a file is open. With no
            // file it is hidden anyway by the line above.
            this.menu_Edit_ResetRotate.Enabled = !(this.ctrlOp.ImageProperty.ViewAngle == Utility.RotateAngle.None);
            this.menu_Edit_RotateSeparator.Visible = this.menu_Edit_RotateFlip.Enabled;
            this.menu_Edit_HorizontalFlip.Visible = this.menu_Edit_RotateFlip.Enabled;
            this.menu_Edit_VerticalFlip.Visible = this.menu_Edit_RotateFlip.Enabled;

            this.menu_Edit_ColorTone.Enabled = existFile;
            this.SetColorToneChildrenMenusVisible(this.menu_Edit_ColorTone.Enabled);

            this.menu_Edit_ImageFilter.Enabled = existFile;
            this.SetImageFilterChildrenMenusVisible(this.menu_Edit_ImageFilter.Enabled);

            this.menu_Edit_SetIPMode.Enabled = existFile;
            this.menu_Edit_SetBicubic.Visible = this.menu_Edit_SetIPMode.Enabled;
            this.menu_Edit_SetBilinear.Visible = this.menu_Edit_SetIPMode.Enabled;
            this.menu_Edit_SetNNeighbor.Visible = this.menu_Edit_SetIPMode.Enabled;

            // Exactly one interpolation item is checked when the mode is one of these three. Any
            // other InterpolationMode leaves all three unchecked.
            InterpolationMode mode = this.ctrlOp.ImageProperty.Interpolation;
            this.menu_Edit_SetBicubic.Checked = mode == InterpolationMode.HighQualityBicubic;
            this.menu_Edit_SetBilinear.Checked = mode == InterpolationMode.HighQualityBilinear;
            this.menu_Edit_SetNNeighbor.Checked = mode == InterpolationMode.NearestNeighbor;

            this.menu_View_PreviousNavi.Enabled = this.ctrlOp.Navigated.CanPreviousNavigate;
            this.menu_View_ForwordNavi.Enabled = this.ctrlOp.Navigated.CanForwardNavigate;
            // Checked against the file system on every call, so a working folder deleted from
            // outside disables Reload at the next update.
            this.menu_View_Reload.Enabled = Directory.Exists(this.ctrlOp.WorkingDirectoryPath);
            // Home is disabled while the working folder, normalized by Utility.ModifyPath, equals
            // DefaultHomeDirectory. String.Equals is ordinal, so a difference only in letter case
            // still counts as different.
            this.menu_View_GotoHome.Enabled = !this.ctrlOp.DefaultHomeDirectory.Equals(
                                                    Utility.ModifyPath(this.ctrlOp.WorkingDirectoryPath));
            this.menu_View_GotoParent.Enabled = this.ctrlOp.ExistParentFolder;
            // Back and Next share one condition: any viewed image index of zero or more enables
            // both.
            this.menu_View_ViewBack.Enabled = this.ctrlOp.ViewedImageIndex > -1;
            this.menu_View_ViewNext.Enabled = this.ctrlOp.ViewedImageIndex > -1;

            this.menu_View_Zoom.Enabled = existFile;
            this.menu_View_ZoomIn.Visible = this.menu_View_Zoom.Enabled;
            this.menu_View_ZoomOut.Visible = this.menu_View_Zoom.Enabled;
            this.menu_View_FitZoom.Visible = this.menu_View_Zoom.Enabled;
            this.menu_View_Separator4.Visible = this.menu_View_Zoom.Enabled;
            this.menu_View_ZoomReset.Visible = this.menu_View_Zoom.Enabled;

            // These check marks read each bar's current Visible, so they must be computed after
            // any visibility change.
            this.menu_View_VisibleMenuBar.Checked = this.menuStrip.Visible;
            this.menu_View_VisibleNaviBar.Checked = this.navigationToolStrip.Visible;
            this.menu_View_VisibleCtrlBar.Checked = this.controlToolStrip.Visible;
            this.menu_View_VisibleContentsPanel.Checked = this.contentsPanel.Visible;

            //UIコンポーネントの状態に従いナビゲーションツールの使用を制御する
            this.TS_Navi_SpringAddressBar.Text = this.ctrlOp.WorkingDirectoryPath;
            // Toolbar buttons copy the Enabled value of the matching menu items set above. Moving
            // this block earlier would copy stale values.
            this.TS_Navi_PreviousButton.Enabled = this.menu_View_PreviousNavi.Enabled;
            this.TS_Navi_ForwardButton.Enabled = this.menu_View_ForwordNavi.Enabled;
            this.TS_Navi_RenewalButton.Enabled = this.menu_View_Reload.Enabled;
            this.TS_Navi_HomeButton.Enabled = this.menu_View_GotoHome.Enabled;
            this.TS_Navi_ParentButton.Enabled = this.menu_View_GotoParent.Enabled;

            //UIコンポーネントの状態に従いコントロールツールの使用を制御する
            ListView.SelectedListViewItemCollection listItems = this.TS_Ctts_ListView.SelectedItems;
            // With no selection the index falls back to 0, but the ternary below only uses it when
            // something is selected.
            Int32 selectedIndex = listItems.Count > 0 ? listItems[0].Index : 0;
            // With a selection, View Picture needs the selected index to be at or past
            // ImageStartIndex. With ImageStartIndex 2, index 1 disables it and index 4 enables it.
            // With no selection it follows the Open menu item.
            this.TS_Ctrl_ViewPictureButton.Enabled = listItems.Count == 0
                            ? this.menu_File_LoadSelectedViewItem.Enabled
                            : this.ctrlOp.ImageStartIndex <= selectedIndex;

            // The control toolbar mirrors menu items computed earlier in this method. Each pair
            // stays consistent as long as the menu item is set first.
            this.TS_Ctrl_ViewBackButton.Enabled = this.menu_View_ViewBack.Enabled;
            this.TS_Ctrl_ViewNextButton.Enabled = this.menu_View_ViewNext.Enabled;
            this.TS_Ctrl_CreateSaveButton.Enabled = this.menu_File_SaveAs.Enabled;
            this.TS_Ctrl_WriteSaveButton.Enabled = this.menu_File_Save.Enabled;
            this.TS_Ctrl_PrintButton.Enabled = this.menu_File_Print.Enabled;
            this.TS_Ctrl_PropertyButton.Enabled = this.menu_File_Property.Enabled;
            this.TS_Ctrl_EditUndoButton.Enabled = this.menu_Edit_Undo.Enabled;
            this.TS_Ctrl_EditRedoButton.Enabled = this.menu_Edit_Redo.Enabled;
            this.TS_Ctrl_LeftRotateButton.Enabled = this.menu_Edit_RotateFlip.Enabled;
            this.TS_Ctrl_RightRotateButton.Enabled = this.menu_Edit_RotateFlip.Enabled;
            this.TS_Ctrl_HRFlipButton.Enabled = this.menu_Edit_RotateFlip.Enabled;
            this.TS_Ctrl_VTFlipButton.Enabled = this.menu_Edit_RotateFlip.Enabled;
            this.TS_Ctrl_RescalePixelsButton.Enabled = this.menu_Edit_RescalePixels.Enabled;
            this.TS_Ctrl_ResizeCanvasButton.Enabled = this.menu_Edit_ResizeCanvas.Enabled;
            // The zoom split button follows the View zoom item, so it is usable only while a file
            // is open.
            this.TS_Ctrl_ZoomButton.Enabled = this.menu_View_Zoom.Enabled;

            //UIコンポーネントの状態に従いコントロールメニューを制御する
            this.cms_Vsbl_MenuBar.Checked = this.menu_View_VisibleMenuBar.Checked;
            this.cms_Vsbl_NaviBar.Checked = this.menu_View_VisibleNaviBar.Checked;
            this.cms_Vsbl_CtrlBar.Checked = this.menu_View_VisibleCtrlBar.Checked;
            this.cms_Vsbl_CttsPanel.Checked = this.menu_View_VisibleContentsPanel.Checked;
            // The two zoom choices are mutually exclusive and are derived from
            // IsFitDrawAreaWhenZoom, the same flag HandleZoomMenuEvent writes.
            this.cms_Ctrl_ZoomOriginal.Checked = !this.ctrlOp.IsFitDrawAreaWhenZoom;
            this.cms_Ctrl_ZoomFitWindow.Checked = this.ctrlOp.IsFitDrawAreaWhenZoom;
            // With a file open, right-clicking the picture shows the editing menu. Otherwise it
            // shows only the visibility toggles.
            this.pictureBox.ContextMenuStrip = (existFile ? this.drawContextMenu : this.visibleContextMenu);

            //作図領域のコンテキストメニューを制御する
            this.cms_Draw_UndoEdit.Enabled = this.menu_Edit_Undo.Enabled;
            // The draw context menu mirrors undo, redo, reset-rotate, visibility and interpolation
            // states from the menus above. Its zoom and rotate items are not switched here,
            // because the menu is only attached while a file is open.
            this.cms_Draw_RedoEdit.Enabled = this.menu_Edit_Redo.Enabled;
            this.cms_Draw_ResetRotate.Enabled = this.menu_Edit_ResetRotate.Enabled;
            this.cms_Draw_VisibleMenuBar.Checked = this.menu_View_VisibleMenuBar.Checked;
            this.cms_Draw_VisibleNaviBar.Checked = this.menu_View_VisibleNaviBar.Checked;
            this.cms_Draw_VisibleCtrlBar.Checked = this.menu_View_VisibleCtrlBar.Checked;
            this.cms_Draw_VisibleCttsPanel.Checked = this.menu_View_VisibleContentsPanel.Checked;
            this.cms_Draw_SetBicubic.Checked = this.menu_Edit_SetBicubic.Checked;
            this.cms_Draw_SetBilinear.Checked = this.menu_Edit_SetBilinear.Checked;
            this.cms_Draw_SetNNeighbor.Checked = this.menu_Edit_SetNNeighbor.Checked;
        }

        /// <summary>
        /// ウインドウ制御の各アイテムの表示状態を調整
        /// </summary>
        public void UpdateComponentsVisible(Object components) {
            // コントロールウインドウの状態を切り替える
            Type type = components.GetType();
            // Matching uses the exact runtime type, and MenuStrip derives from ToolStrip, so it
            // needs its own branch. Passing any other type toggles nothing, but the status refresh
            // below still runs.
            if (typeof(MenuStrip).Equals(type)) {
                ((MenuStrip)components).Visible = !((MenuStrip)components).Visible;
            }
            else if (typeof(ToolStrip).Equals(type)) {
                ((ToolStrip)components).Visible = !((ToolStrip)components).Visible;
            }
            else if (typeof(Panel).Equals(type)) {
                ((Panel)components).Visible = !((Panel)components).Visible;
            }
            // Refreshes all states so the View menu and context menu check marks reflect the new
            // visibility.
            this.UpdateComponentsStatus();
        }

        /// <summary>
        /// 補間方法メニューの更新
        /// </summary>
        /// <param name="ipMode">選択された補間モード</param>
        public void UpdateInterpolateMode(InterpolationMode ipMode) {
            // ファイルを開いた時に設定の選択をできないようにする
            if (this.ctrlOp.ImagePixelData != null && !String.Empty.Equals(this.ctrlOp.ImageProperty.FilePath)) {
                // Runs only when pixel data exists and FilePath is non-empty; otherwise the
                // requested mode is ignored. The check marks set here are rewritten with the same
                // values by UpdateComponentsStatus, which derives them from
                // ImageProperty.Interpolation.
                this.cms_Draw_SetBicubic.Checked = (ipMode == InterpolationMode.HighQualityBicubic);
                this.cms_Draw_SetBilinear.Checked = (ipMode == InterpolationMode.HighQualityBilinear);
                this.cms_Draw_SetNNeighbor.Checked = (ipMode == InterpolationMode.NearestNeighbor);

                this.ctrlOp.ImageProperty.Interpolation = ipMode;
                this.UpdateComponentsStatus();
            }
        }

        /// <summary>
        /// ウインドウが表示された時に呼ばれます。
        /// </summary>
        private void MainForm_Load(Object sender, EventArgs e) {
            // Settings live in app.config under the roaming application data folder. FormClosed
            // builds the same path, so both methods must change together.
            String appPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                                + @"\Brightpath Studio\Astute Picture Manager\app.config";
            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap { ExeConfigFilename = appPath };
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
            AppSetting section = (AppSetting)config.GetSection("userSettings");

            // A missing section, as on the first run, leaves the operator's existing values in
            // place.
            if (section != null) {
                // 設定情報から各設定値を読み込む
                this.ctrlOp.IsLoadHomeDirectoryWhenStart = section.IsLoadHomeDirectoryWhenStart;
                this.ctrlOp.IsMyPictureHomeDirectory = section.IsMyPictureHomeDirectory;
                this.ctrlOp.DefaultHomeDirectory = section.HomeDirectoryPath;
                this.ctrlOp.IsFitOrInnerToDrawArea = section.IsFitOrInnerToDrawArea;
                this.ctrlOp.InterpolateMethod = section.InterpolateMethod;
                this.ctrlOp.IsFitDrawAreaWhenZoom = section.IsFitDrawAreaWhenZoom;
                this.ctrlOp.IsInnerDrawAreaWhenResized = section.IsInnerDrawAreaWhenResized;
                this.ctrlOp.IsConfirmCloseWithoutSaving = section.IsConfirmCloseWithoutSaving;
                this.ctrlOp.ProxyConnectionMode = section.ProxyConnectionMode;
                this.ctrlOp.ProxyServerAddress = section.ProxyServerAddress;
                this.ctrlOp.ProxyServerPort = section.ProxyServerPort;
                this.ctrlOp.ProxyLoginUserName = section.ProxyLoginUserName;
            }

            // 起動時に表示するフォルダの内容を読み込む
            this.ctrlOp.LoadFolderContents(this.ctrlOp.IsLoadHomeDirectoryWhenStart
                                                ? this.ctrlOp.DefaultHomeDirectory : section.LastLoadDirectoryPath, false);
            // The status refresh follows the folder load so the address bar, list-dependent items
            // and navigation buttons reflect the loaded folder.
            this.UpdateComponentsStatus();
        }

        /// <summary>
        /// ウインドウが閉じられようとしている時に呼ばれます。
        /// </summary>
        private void MainForm_FormClosing(Object sender, FormClosingEventArgs e) {
            // Only a DialogResult of No cancels closing. Any other result lets the window close.
            e.Cancel = EventActions.ConfirmDestroyEdit(this.ctrlOp).Equals(DialogResult.No);
        }

        /// <summary>
        /// ウインドウが閉じられた時に呼ばれます
        /// </summary>
        private void MainForm_FormClosed(Object sender, FormClosedEventArgs e) {
            String appPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                                + @"\Brightpath Studio\Astute Picture Manager\app.config";

            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap { ExeConfigFilename = appPath };
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
            AppSetting section = (AppSetting)config.GetSection("userSettings");

            // On the first close, the folder is created, and a new section is registered and then
            // fetched back from config so later writes go to the registered instance. ForceSave
            // makes the section be written even when its values equal the defaults.
            if (section == null) {
                // 初回起動時
                Directory.CreateDirectory(Path.GetDirectoryName(appPath));
                section = new AppSetting();
                section.SectionInformation.AllowExeDefinition = ConfigurationAllowExeDefinition.MachineToApplication;
                config.Sections.Add("userSettings", section);
                section = ((AppSetting)config.GetSection("userSettings"));
                section.SectionInformation.ForceSave = true;
            }

            // ウィンドウの状態を設定情報に保存する
            section.IsLoadHomeDirectoryWhenStart = this.ctrlOp.IsLoadHomeDirectoryWhenStart;
            section.IsMyPictureHomeDirectory = this.ctrlOp.IsMyPictureHomeDirectory;
            section.HomeDirectoryPath = this.ctrlOp.DefaultHomeDirectory;
            section.IsFitOrInnerToDrawArea = this.ctrlOp.IsFitOrInnerToDrawArea;
            section.InterpolateMethod = this.ctrlOp.InterpolateMethod;
            section.IsFitDrawAreaWhenZoom = this.ctrlOp.IsFitDrawAreaWhenZoom;
            section.IsInnerDrawAreaWhenResized = this.ctrlOp.IsInnerDrawAreaWhenResized;
            section.IsConfirmCloseWithoutSaving = this.ctrlOp.IsConfirmCloseWithoutSaving;

            section.ProxyConnectionMode = this.ctrlOp.ProxyConnectionMode;
            section.ProxyServerAddress = this.ctrlOp.ProxyServerAddress;
            section.ProxyServerPort = this.ctrlOp.ProxyServerPort;
            section.ProxyLoginUserName = this.ctrlOp.ProxyLoginUserName;

            // 最後にロードされたフォルダ名を設定情報に保存する
            section.LastLoadDirectoryPath = this.ctrlOp.WorkingDirectoryPath;
            // Settings are saved only here, so values changed during a session persist only when
            // the form closes normally.
            config.Save();
        }

        /// <summary>
        /// ウインドウがリサイズされた時に呼ばれます
        /// </summary>
        private void MainForm_Resize(Object sender, EventArgs e) {
            // Resize fires repeatedly while the window is dragged, so this redraw runs on every
            // step while the option is on.
            if (this.ctrlOp.IsInnerDrawAreaWhenResized) {
                this.ctrlOp.RedrawImageInnerDrawArea(false);
            }
        }

        /// <summary>
        /// ウインドウがリサイズされた時に最後に呼ばれます
        /// </summary>
        private void MainForm_ResizeEnd(Object sender, EventArgs e) {

        }

        /// <summary>
        /// 画像の描画領域が変化した時に呼ばれます
        /// </summary>
        private void drawOwnerPanel_Resize(Object sender, EventArgs e) {
            // ファイルを開けていると限定する
            if (this.ctrlOp.ImagePixelData != null && !String.Empty.Equals(this.ctrlOp.ImageProperty.FilePath)) {
                // The pixel-data and file-path test is this form's check that an image is loaded.
                // The panel redraw is skipped without one.
                EventActions.DrawImagePixelData(this.ctrlOp);
            }
        }

        /// <summary>
        /// ペイント処理を記述しているときに呼ばれます
        /// </summary>
        private void pictureBox_Paint(Object sender, PaintEventArgs e) {
            // The whole bitmap is stretched into the picture box's current bounds, so the box's
            // size sets the displayed scale. A 400×300 image in an 800×600 box shows at 2×.
            if (this.ctrlOp.ImagePixelData != null && !String.Empty.Equals(this.ctrlOp.ImageProperty.FilePath)) {
                e.Graphics.InterpolationMode = this.ctrlOp.ImageProperty.Interpolation;
                e.Graphics.DrawImage(this.ctrlOp.ImagePixelData,
                        new Rectangle(0, 0, this.pictureBox.Width, this.pictureBox.Height));
            }
        }

        /// <summary>
        /// 画像の描画領域が変化した時に呼ばれます
        /// </summary>
        private void pictureBox_Resize(Object sender, EventArgs e) {
            // Resizing the picture box changes the displayed zoom, so the title and controls are
            // refreshed. Auto-scaling inside InitializeComponent resizes it before
            // InitializeCustomComponent has made the zoom bar, so that call is skipped.
            if (this.TS_Ctrl_ZoomRateBar != null) {
                // The zero-size assignment at the end of InitializeCustomComponent comes after the
                // bar exists, so when it changes the size it already runs this update during
                // construction.
                this.UpdateComponentsStatus();
            }
        }

        /// <summary>
        /// メニューイベントのハンドリングメソッド
        /// </summary>
        private void HandleMenuEvent(Object sender, EventArgs e) {
            // The cast expects a ToolStripMenuItem, which holds for every item this handler is
            // attached to. Items with no map entry, such as submenu parents, are ignored.
            Action<ControlOperator> act;
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            if (this.menuEventMap.TryGetValue(menu, out act)) {
                act(this.ctrlOp);
            }
        }

        /// <summary>
        /// ツールバーの押下イベントハンドリング
        /// </summary>
        private void HandleButtonEvent(Object sender, EventArgs e) {
            // Same lookup as HandleMenuEvent, but against toolBarEventMap. A button missing from
            // the map does nothing.
            Action<ControlOperator> act;
            ToolStripButton menu = (ToolStripButton)sender;
            if (this.toolBarEventMap.TryGetValue(menu, out act)) {
                act(this.ctrlOp);
            }
        }

        /// <summary>
        /// ズームメニューを押下時のイベントハンドリングメソッド
        /// </summary>
        private void HandleZoomMenuEvent(Object sender, EventArgs e) {
            // The two zoom items behave like radio buttons. This only records the chosen mode;
            // nothing is redrawn until the split button's button half is clicked.
            this.cms_Ctrl_ZoomOriginal.Checked = false;
            this.cms_Ctrl_ZoomFitWindow.Checked = false;

            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            menu.Checked = true;
            this.ctrlOp.IsFitDrawAreaWhenZoom = this.cms_Ctrl_ZoomFitWindow.Checked;
        }

        /// <summary>
        /// 描画領域メニューを押下時のイベントハンドリングメソッド
        /// </summary>
        private void HandleDrawMenuEvent(Object sender, EventArgs e) {
            // Clears all three interpolation marks, checks the sender, then maps the checked item
            // to a mode. A sender of cms_Draw_SetBilinear yields HighQualityBilinear. A sender
            // that is none of the three leaves nothing checked and keeps the current mode.
            if (this.ctrlOp.ImagePixelData != null && !String.Empty.Equals(this.ctrlOp.ImageProperty.FilePath)) {
                this.cms_Draw_SetBicubic.Checked = false;
                this.cms_Draw_SetBilinear.Checked = false;
                this.cms_Draw_SetNNeighbor.Checked = false;
                ((ToolStripMenuItem)sender).Checked = true;

                InterpolationMode ipMode = this.ctrlOp.ImageProperty.Interpolation;
                if (this.cms_Draw_SetBicubic.Checked) {
                    ipMode = InterpolationMode.HighQualityBicubic;
                }
                if (this.cms_Draw_SetBilinear.Checked) {
                    ipMode = InterpolationMode.HighQualityBilinear;
                }
                if (this.cms_Draw_SetNNeighbor.Checked) {
                    ipMode = InterpolationMode.NearestNeighbor;
                }
                this.ctrlOp.ImageProperty.Interpolation = ipMode;
                this.UpdateComponentsStatus();
            }
        }

        /// <summary>
        /// キー入力に対応するメニューのイベントを実行します。
        /// </summary>
        /// <param name="sender">リストアイテムオブジェクト</param>
        private void HandleKeyEvent(Object sender, KeyEventArgs e) {
            // In the shown code this handler is attached only to the list view's KeyDown.
            // e.Handled is not set, so the list view still processes the key itself, for example
            // Space or arrow keys.
            Action<ControlOperator> act;
            // A shortcut runs at most once, and only when a menu item sharing its action is
            // enabled. When no such item is enabled, paste also runs if the clipboard holds an image.
            if (this.keyEventMap.TryGetValue(e.KeyData, out act)) {
                foreach (KeyValuePair<ToolStripMenuItem, Action<ControlOperator>> menuPair in this.menuEventMap) {
                    if (menuPair.Value.Equals(act) && menuPair.Key.Enabled) {
                        act(this.ctrlOp);
                        break;
                    }
                    else if (menuPair.Value.Equals(act) && act.Equals(EventActions.DataPaste) && Clipboard.ContainsImage()) {
                        act(this.ctrlOp);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// アドレスバーに入力がありEnterキーが押されたときに呼ばれるイベント
        /// </summary>
        /// <param name="sender">アドレスバー</param>
        private void TS_Navi_SpringAddressBar_KeyDown(Object sender, KeyEventArgs e) {
            // Only Enter acts. The key is consumed, so its character reaches neither the bar nor a
            // message box shown below.
            if (Keys.Return.Equals(e.KeyCode)) {
                e.SuppressKeyPress = true;
                // 変更中のテキストと表示中のパスとが異なればフォルダ選択ディレクトリを更新
                String path = this.TS_Navi_SpringAddressBar.Text.TrimEnd(Path.DirectorySeparatorChar);
                // Trailing separators are trimmed on both sides, so "C:\Pics\" and "C:\Pics" count
                // as the same folder and cause no reload. The comparison is ordinal, so a change
                // only in letter case does trigger a reload.
                try {
                    if (!path.Equals(this.ctrlOp.WorkingDirectoryPath.TrimEnd(Path.DirectorySeparatorChar))) {
                        if (Directory.Exists(path)) {
                            // The loaded path is normalized by Utility.ModifyPath. The refresh
                            // that follows updates the navigation and list-dependent controls.
                            this.ctrlOp.LoadFolderContents(Utility.ModifyPath(path), true);
                            this.UpdateComponentsStatus();
                        }
                        else {
                            // A missing folder is raised as an exception so the catch below can
                            // show its message. The message names the path the user typed.
                            throw new DirectoryNotFoundException("ユーザーによってアドレスバーに入力された\r\n\"" + Utility.ModifyPath(path) + "\"\r\nというフォルダは指定したパスに存在しません。");
                        }
                    }
                }
                catch (Exception ex) {
                    // Only an exception whose exact type is DirectoryNotFoundException is shown.
                    // Any other exception, such as one from LoadFolderContents, is caught and
                    // dropped without a message.
                    if (typeof(DirectoryNotFoundException).Equals(ex.GetType())) {
                        MessageBox.Show(ex.Message, "Error :: " + ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                finally {
                    // Always restores the bar text to the operator's working path, so a rejected
                    // entry is replaced and an accepted one shows the path as ctrlOp stores it.
                    this.TS_Navi_SpringAddressBar.Text = this.ctrlOp.WorkingDirectoryPath;
                }
            }
        }

        /// <summary>
        /// ズームボタンが押された時に呼ばれるイベント 
        /// </summary>
        private void TS_Ctrl_ZoomButton_ButtonClick(Object sender, EventArgs e) {
            // The flag set through zoomContextMenu picks the action: true fits the image to the
            // window, false restores actual size.
            Action<ControlOperator> action = this.ctrlOp.IsFitDrawAreaWhenZoom
                                                ? (Action<ControlOperator>)EventActions.ZoomFitWindow
                                                : (Action<ControlOperator>)EventActions.ZoomResetImage;
            action(this.ctrlOp);
        }

        /// <summary>
        /// ファイルリストをダブルクリック時に選択アイテムの情報を表示する
        /// </summary>
        /// <param name="sender">リストアイテムオブジェクト</param>
        private void TS_Ctts_ListView_MouseDoubleClick(Object sender, MouseEventArgs e) {
            // Only a left-button double-click opens the selected entry. Other buttons are ignored.
            if (MouseButtons.Left.Equals(e.Button)) {
                EventActions.LoadSelectedListItem(this.ctrlOp);
            }
        }

        /// <summary>
        /// ファイルリストで選択アイテムが変更した時に呼ばれます。
        /// </summary>
        /// <param name="sender">リストアイテムオブジェクト</param>
        private void TS_Ctts_ListView_SelectedIndexChanged(Object sender, EventArgs e) {
            // With MultiSelect off, moving the selection can raise this once with nothing selected
            // and again with the new item, so the else branch's state may last only briefly.
            ListView.SelectedListViewItemCollection selected = this.TS_Ctts_ListView.SelectedItems;
            if (selected.Count > 0) {
                // The parent-folder entry, matched by its text against MOVE_PARENT_FOLDER, gets no
                // context menu, so copy, move and rename are never offered for it.
                this.TS_Ctts_ListView.ContextMenuStrip = this.ctrlOp.MOVE_PARENT_FOLDER.Equals(selected[0].Text)
                                                        ? null : this.listViewContextMenu;
                this.menu_File_LoadSelectedViewItem.Enabled = true;

                // ソース画像ファイル選択の状態に従いメニュー使用を制御する
                this.cms_Ctts_SelectedCopy.Enabled = selected[0].ImageIndex > 0;
                this.TS_Ctrl_ViewPictureButton.Enabled = selected[0].ImageIndex > 0;
            }
            else {
                this.TS_Ctts_ListView.ContextMenuStrip = null;

                // リストの状態に従いメニュー使用を制御する
                ListView.ListViewItemCollection items = this.TS_Ctts_ListView.Items;
                // With nothing selected, both controls fall back to whether the list has any entry
                // at or past ImageStartIndex.
                this.menu_File_LoadSelectedViewItem.Enabled = this.ctrlOp.ImageStartIndex < items.Count;
                this.TS_Ctrl_ViewPictureButton.Enabled = this.ctrlOp.ImageStartIndex < items.Count;
            }
        }

        /// <summary>
        /// スクロールバーに入った時に呼ばれます
        /// </summary>
        private void TS_Ctrl_ZoomRateBar_Enter(Object sender, EventArgs e) {
            // Focus is handed back to the list view as soon as the bar receives it.
            this.ActiveControl = this.TS_Ctts_ListView;
        }

        /// <summary>
        /// スクロールのドラッグが終わったときに呼ばれます。
        /// </summary>
        private void TS_Ctrl_ZoomRateBar_Scroll(Object sender, EventArgs e) {
            // Converts the bar position to a zoom rate, so 25000 becomes ViewRate 2.5. The status
            // update then writes the same value back through its inverse mapping, so the round
            // trip is stable. With no image loaded, moving the bar changes nothing.
            if (this.ctrlOp.ImagePixelData != null && !String.Empty.Equals(this.ctrlOp.ImageProperty.FilePath)) {
                this.ctrlOp.ImageProperty.ViewRate = this.TS_Ctrl_ZoomRateBar.Value / (Double)10000;
                EventActions.DrawImagePixelData(this.ctrlOp);
                this.UpdateComponentsStatus();
            }
        }

        /// <summary>
        /// スクロールバーを押下した時に呼ばれます。
        /// </summary>
        private void TS_Ctrl_ZoomRateBar_MouseDown(Object sender, MouseEventArgs e) {
            // Left clicks between y 3 and 20 set the bar position directly. Pixels 12 to 136 are
            // treated as the ends of the track. X=74 gives 80000×62/124 = 40000, which is 400%. X
            // from 136 to 140 snaps to Maximum, X from 8 to 12 snaps to Minimum, and any other X
            // leaves the click to the track bar.
            if (e.Button == MouseButtons.Left & (3 <= e.Y & e.Y < 21)) {
                const Int32 scaleMax = 136;
                const Int32 scaleMin = 12;

                if (e.X >= scaleMax && e.X < scaleMax + 5) {
                    this.TS_Ctrl_ZoomRateBar.Value = this.TS_Ctrl_ZoomRateBar.Maximum;
                }
                else if (e.X > scaleMin && e.X < scaleMax) {
                    this.TS_Ctrl_ZoomRateBar.Value = (Int32)Math.Round(
                                                            ((Double)(this.TS_Ctrl_ZoomRateBar.Maximum * (e.X - scaleMin)) / (scaleMax - scaleMin)), 0);
                }
                else if (e.X > scaleMin - 5 && e.X <= scaleMin) {
                    this.TS_Ctrl_ZoomRateBar.Value = this.TS_Ctrl_ZoomRateBar.Minimum;
                }
                else {
                    return;
                }
                // Setting Value in code does not raise Scroll, so the handler is called directly
                // to apply the new rate.
                this.TS_Ctrl_ZoomRateBar_Scroll(this.TS_Ctrl_ZoomRateBar, EventArgs.Empty);
            }
        }

        /// <summary>
        /// マウスのボタンが押下された時に呼ばれます。
        /// </summary>
        private void pictureBox_MouseDown(Object sender, MouseEventArgs e) {
            // A left press starts a new drag only if none is in progress. The refresh erases the
            // old rectangle, the press point becomes the fixed corner, and the area commands stay
            // off until a drag finishes.
            if (MouseButtons.Left.Equals(e.Button) && !this.ctrlOp.IsMouseButtonDown) {
                this.pictureBox.Refresh();
                this.ctrlOp.MouseDownLocation = new Point(e.X, e.Y);
                this.ctrlOp.IsMouseButtonDown = true;
                this.isMouseMove = false;
                this.ctrlOp.IsSelectedRectangle = false;

                this.menu_Edit_AreaCut.Enabled = this.ctrlOp.IsSelectedRectangle;
                this.menu_Edit_AreaCopy.Enabled = this.ctrlOp.IsSelectedRectangle;
                this.menu_Edit_AreaDelete.Enabled = this.ctrlOp.IsSelectedRectangle;
            }
            else if (!MouseButtons.Right.Equals(e.Button)) {
                this.ctrlOp.IsSelectedRectangle = false;
            }
            else {
                this.ctrlOp.IsSelectedRectangle = true;
            }
        }

        /// <summary>
        /// マウスが移動するたびに呼ばれます。
        /// </summary>
        private void pictureBox_MouseMove(Object sender, MouseEventArgs e) {
            // Without a left press recorded by pictureBox_MouseDown, movement over the picture is
            // ignored.
            if (!this.ctrlOp.IsMouseButtonDown) {
                return;
            }
            // The rectangle is normalized so either drag direction works. Pressing at (50,40) and
            // moving to (20,70) gives X 20, Y 40, width 30, height 30.
            this.ctrlOp.SelectedRectangle = new Rectangle {
                X = Math.Min(this.ctrlOp.MouseDownLocation.X, e.X),
                Y = Math.Min(this.ctrlOp.MouseDownLocation.Y, e.Y),
                Width = Math.Abs(e.X - this.ctrlOp.MouseDownLocation.X),
                Height = Math.Abs(e.Y - this.ctrlOp.MouseDownLocation.Y)
            };

            // Clamps to the box's PreferredSize. With a preferred width of 200, a press at x 150
            // and a cursor at 250 give width 200−150−1 = 49. Dragging left past 0, from a press at
            // 30 to −10, gives X 0 and width 30.
            if (this.ctrlOp.SelectedRectangle.X + this.ctrlOp.SelectedRectangle.Width
                > this.pictureBox.PreferredSize.Width) {
                this.ctrlOp.SelectedRectangle.Width = this.pictureBox.PreferredSize.Width
                                                        - this.ctrlOp.SelectedRectangle.X - 1;
            }
            else if (this.ctrlOp.SelectedRectangle.X < 0) {
                this.ctrlOp.SelectedRectangle.X = 0;
                this.ctrlOp.SelectedRectangle.Width = this.ctrlOp.MouseDownLocation.X;
            }

            if (this.ctrlOp.SelectedRectangle.Y + this.ctrlOp.SelectedRectangle.Height
                > this.pictureBox.PreferredSize.Height) {
                this.ctrlOp.SelectedRectangle.Height = this.pictureBox.PreferredSize.Height
                                                        - this.ctrlOp.SelectedRectangle.Y - 1;
            }
            else if (this.ctrlOp.SelectedRectangle.Y < 0) {
                this.ctrlOp.SelectedRectangle.Y = 0;
                this.ctrlOp.SelectedRectangle.Height = this.ctrlOp.MouseDownLocation.Y;
            }

            // The refresh wipes the previous frame, then the rectangle is drawn straight onto the
            // control with CreateGraphics. It is not drawn in Paint, so any later repaint erases
            // it.
            this.pictureBox.Refresh();
            using (Graphics graphics = this.pictureBox.CreateGraphics())
            using (Pen pen = new Pen(Color.Black, 1.0F)) {
                graphics.DrawRectangle(pen, this.ctrlOp.SelectedRectangle);
            }

            // Only a drag with non-zero width and height counts, so a plain click never creates a
            // selection.
            if (this.ctrlOp.SelectedRectangle.Width > 0 && this.ctrlOp.SelectedRectangle.Height > 0) {
                this.isMouseMove = true;
            }
        }

        /// <summary>
        /// マウスのボタンが押下から解放される瞬間に呼ばれます
        /// </summary>
        private void pictureBox_MouseUp(Object sender, MouseEventArgs e) {
            // Any button release ends the drag. isMouseMove is not cleared here; it stays set
            // until the next left press or a click on the surrounding panel.
            this.ctrlOp.IsMouseButtonDown = false;

            // Commits the selection and enables cut, copy and delete only when the drag covered an
            // area.
            if (this.isMouseMove) {
                this.ctrlOp.IsSelectedRectangle = true;

                this.menu_Edit_AreaCut.Enabled = this.ctrlOp.IsSelectedRectangle;
                this.menu_Edit_AreaCopy.Enabled = this.ctrlOp.IsSelectedRectangle;
                this.menu_Edit_AreaDelete.Enabled = this.ctrlOp.IsSelectedRectangle;
            }
        }

        /// <summary>
        /// 本体の親パネル上にマウスのボタンが押下された時に呼ばれます。
        /// </summary>
        private void drawOwnerPanel_MouseDown(Object sender, MouseEventArgs e) {
            // Clicking the panel area outside the picture discards a committed selection, erases
            // its rectangle and turns the area commands back off.
            if (this.isMouseMove) {
                this.pictureBox.Refresh();
                this.isMouseMove = false;
                this.ctrlOp.IsSelectedRectangle = false;

                this.menu_Edit_AreaCut.Enabled = this.ctrlOp.IsSelectedRectangle;
                this.menu_Edit_AreaCopy.Enabled = this.ctrlOp.IsSelectedRectangle;
                this.menu_Edit_AreaDelete.Enabled = this.ctrlOp.IsSelectedRectangle;
            }
        }

        /// <summary>
        /// 編集メニューが展開される直前に呼ばれます
        /// </summary>
        private void editToolStripMenuItem_DropDownOpening(Object sender, EventArgs e) {
            // Re-reads the clipboard just before the Edit menu opens, because its contents may
            // have changed since the last status update. With no file open, Paste keeps the
            // disabled state set by UpdateComponentsStatus.
            if (!this.ctrlOp.ImageProperty.FileName.Equals(String.Empty)) {
                this.menu_Edit_Paste.Enabled = Clipboard.ContainsImage();
            }
        }
    }
}
