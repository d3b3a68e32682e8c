/*
 * A fixed-size dialog that shows a menu group name read-only and lets the user pick one icon from
 * a gallery before saving. On load, every image in the embedded collection becomes a gallery item
 * captioned with its key, and the name passed in through MenuGroupName is shown. Save sends the
 * name and the chosen caption to Menu.SaveMenuGroup; a positive id raises MenuGroupCompleted with
 * that id and name, then closes the form. Callers set MenuGroupName before the form loads and
 * subscribe to the event to get the result.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using School.Models;
using School.Utilities;
using School.DbContext;

namespace School.Views.App
{
    public class XtraFrmMenuGroup : DevExpress.XtraEditors.XtraForm
    {
        private TextEdit txtMenuGroupName;
        private SimpleButton btnSave;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryCtrl;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private ImageCollection imageCollection;
        private System.ComponentModel.IContainer components = null;

        public XtraFrmMenuGroup()
        {
            InitializeComponent();
            DevExHelper.ReadOnly(txtMenuGroupName);
            this.Load += new EventHandler(OnLoad);
        }

        /// <summary>
        /// Only settable from outside; it is read on load and again on save, so it must be set
        /// before Show.
        /// </summary>
        public string MenuGroupName { private get; set; }

        public event EventHandler<MenuGroupEventArgs> MenuGroupCompleted;
        /// <summary>
        /// Raises the event only when a handler is attached, wrapping the model in new event args.
        /// </summary>
        protected virtual void OnMenuGroupCompleted(MenuGroupModel model)
        {
            if (MenuGroupCompleted != null)
                MenuGroupCompleted(this, new MenuGroupEventArgs { MenuGroupModel = model });
        }


        void OnLoad(object sender, EventArgs e)
        {
            var keys = imageCollection.Images.Keys;
            foreach (var key in keys)
            {
                var item = new DevExpress.XtraBars.Ribbon.GalleryItem();
                item.Image = imageCollection.Images[key];
                item.Caption = key;
                // All items go into the single group created in InitializeComponent, at index 0.
                galleryCtrl.Gallery.Groups[0].Items.Add(item);
            }
            txtMenuGroupName.Text = MenuGroupName;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // With SingleCheck mode at most one item is checked; if none is checked this returns
            // no item, and the user is asked to pick one.
            var item=galleryCtrl.Gallery.GetCheckedItem();
            if (item == null)
            {
                MsgBox.Exclamation("Select an icon for the menu group.");
                return;
            }
            // The caption is the image key, so the key name is what gets stored.
            var imageName = item.Caption;
            var id = School.DbContext.Menu.SaveMenuGroup(MenuGroupName, imageName);
            // Any non-positive id counts as failure and leaves the form open.
            if (id > 0)
            {
                var menuView = new MenuGroupModel {MenuGroupId = id, MenuGroupName = MenuGroupName};
                OnMenuGroupCompleted(menuView);
                MsgBox.Info(@"Saved successfully");
                Close();
            }
            else
            {
                MsgBox.Error();
            }
        }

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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFrmMenuGroup));
            this.txtMenuGroupName = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.galleryCtrl = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryCtrl)).BeginInit();
            this.galleryCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMenuGroupName
            // 
            this.txtMenuGroupName.Location = new System.Drawing.Point(15, 16);
            this.txtMenuGroupName.Name = "txtMenuGroupName";
            this.txtMenuGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMenuGroupName.Properties.Appearance.Options.UseFont = true;
            this.txtMenuGroupName.Properties.ReadOnly = true;
            this.txtMenuGroupName.Size = new System.Drawing.Size(306, 22);
            this.txtMenuGroupName.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(246, 155);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // galleryCtrl
            // 
            this.galleryCtrl.Controls.Add(this.galleryControlClient1);
            this.galleryCtrl.Cursor = System.Windows.Forms.Cursors.Default;
            this.galleryCtrl.DesignGalleryGroupIndex = 0;
            this.galleryCtrl.DesignGalleryItemIndex = 0;
            galleryItemGroup1.Caption = "Group1";
            this.galleryCtrl.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryCtrl.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.galleryCtrl.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
            this.galleryCtrl.Gallery.ItemSize = new System.Drawing.Size(32, 32);
            this.galleryCtrl.Gallery.ShowGroupCaption = false;
            this.galleryCtrl.Location = new System.Drawing.Point(15, 47);
            this.galleryCtrl.Name = "galleryCtrl";
            this.galleryCtrl.Size = new System.Drawing.Size(306, 102);
            this.galleryCtrl.TabIndex = 0;
            this.galleryCtrl.Text = "galleryControl1";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryCtrl;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(285, 98);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.imageCollection.Images.SetKeyName(0, "pageprev_16x16.png");
            this.imageCollection.Images.SetKeyName(1, "pagenext_16x16.png");
            this.imageCollection.Images.SetKeyName(2, "about_32x32.png");
            this.imageCollection.Images.SetKeyName(3, "costanalysis_32x32.png");
            this.imageCollection.Images.SetKeyName(4, "driving_32x32.png");
            this.imageCollection.Images.SetKeyName(5, "expandcollapse_32x32.png");
            this.imageCollection.Images.SetKeyName(6, "navigate_32x32.png");
            this.imageCollection.Images.SetKeyName(7, "newcustomers_32x32.png");
            this.imageCollection.Images.SetKeyName(8, "newemployee_32x32.png");
            this.imageCollection.Images.SetKeyName(9, "newgroup_32x32.png");
            this.imageCollection.Images.SetKeyName(10, "newopportunities_32x32.png");
            this.imageCollection.Images.SetKeyName(11, "newproducts_32x32.png");
            this.imageCollection.Images.SetKeyName(12, "printstartdate_32x32.png");
            this.imageCollection.Images.SetKeyName(13, "reverssort_32x32.png");
            this.imageCollection.Images.SetKeyName(14, "showproduct_32x32.png");
            this.imageCollection.Images.SetKeyName(15, "support_32x32.png");
            this.imageCollection.Images.SetKeyName(16, "viewsetting_32x32.png");
            this.imageCollection.Images.SetKeyName(17, "list_32x32.png");
            this.imageCollection.Images.SetKeyName(18, "card_32x32.png");
            this.imageCollection.Images.SetKeyName(19, "customers_32x32.png");
            this.imageCollection.Images.SetKeyName(20, "employees_32x32.png");
            this.imageCollection.Images.SetKeyName(21, "meeting_32x32.png");
            this.imageCollection.Images.SetKeyName(22, "download_32x32.png");
            this.imageCollection.Images.SetKeyName(23, "merge_32x32.png");
            this.imageCollection.Images.SetKeyName(24, "refresh2_32x32.png");
            this.imageCollection.Images.SetKeyName(25, "reset_32x32.png");
            this.imageCollection.Images.SetKeyName(26, "selectall_32x32.png");
            this.imageCollection.Images.SetKeyName(27, "squeeze_32x32.png");
            this.imageCollection.Images.SetKeyName(28, "bar_32x32.png");
            this.imageCollection.Images.SetKeyName(29, "bubble_32x32.png");
            this.imageCollection.Images.SetKeyName(30, "chart_32x32.png");
            this.imageCollection.Images.SetKeyName(31, "chartsshowlegend_32x32.png");
            this.imageCollection.Images.SetKeyName(32, "kpi_32x32.png");
            this.imageCollection.Images.SetKeyName(33, "filter_32x32.png");
            this.imageCollection.Images.SetKeyName(34, "filterbyseries_chart_32x32.png");
            this.imageCollection.Images.SetKeyName(35, "gaugestylefullcircular_32x32.png");
            this.imageCollection.Images.SetKeyName(36, "gaugestylehalfcircular_32x32.png");
            this.imageCollection.Images.SetKeyName(37, "gaugestylerightquartercircular_32x32.png");
            this.imageCollection.Images.SetKeyName(38, "gaugestylethreeforthcircular_32x32.png");
            this.imageCollection.Images.SetKeyName(39, "cards_32x32.png");
            this.imageCollection.Images.SetKeyName(40, "grid_32x32.png");
            this.imageCollection.Images.SetKeyName(41, "historyitem_32x32.png");
            this.imageCollection.Images.SetKeyName(42, "announcement_32x32.png");
            this.imageCollection.Images.SetKeyName(43, "contact_32x32.png");
            this.imageCollection.Images.SetKeyName(44, "editcontact_32x32.png");
            this.imageCollection.Images.SetKeyName(45, "mail_32x32.png");
            this.imageCollection.Images.SetKeyName(46, "send_32x32.png");
            this.imageCollection.Images.SetKeyName(47, "comment_32x32.png");
            this.imageCollection.Images.SetKeyName(48, "content_32x32.png");
            this.imageCollection.Images.SetKeyName(49, "currency_32x32.png");
            this.imageCollection.Images.SetKeyName(50, "design_32x32.png");
            this.imageCollection.Images.SetKeyName(51, "highlightactiveelements_32x32.png");
            this.imageCollection.Images.SetKeyName(52, "documentmap_32x32.png");
            this.imageCollection.Images.SetKeyName(53, "home_32x32.png");
            this.imageCollection.Images.SetKeyName(54, "navigationbar_32x32.png");
            this.imageCollection.Images.SetKeyName(55, "customer_32x32.png");
            this.imageCollection.Images.SetKeyName(56, "employee_32x32.png");
            this.imageCollection.Images.SetKeyName(57, "publicfix_32x32.png");
            this.imageCollection.Images.SetKeyName(58, "team_32x32.png");
            this.imageCollection.Images.SetKeyName(59, "usergroup_32x32.png");
            this.imageCollection.Images.SetKeyName(60, "print_32x32.png");
            this.imageCollection.Images.SetKeyName(61, "project_32x32.png");
            this.imageCollection.Images.SetKeyName(62, "tag_32x32.png");
            this.imageCollection.Images.SetKeyName(63, "technology_32x32.png");
            this.imageCollection.Images.SetKeyName(64, "groupfieldcollection_32x32.png");
            this.imageCollection.Images.SetKeyName(65, "report_32x32.png");
            this.imageCollection.Images.SetKeyName(66, "separator_32x32.png");
            this.imageCollection.Images.SetKeyName(67, "calendar_32x32.png");
            this.imageCollection.Images.SetKeyName(68, "dayview_32x32.png");
            this.imageCollection.Images.SetKeyName(69, "monthview_32x32.png");
            this.imageCollection.Images.SetKeyName(70, "recurrence_32x32.png");
            this.imageCollection.Images.SetKeyName(71, "snaptocells_32x32.png");
            this.imageCollection.Images.SetKeyName(72, "splitappointment_32x32.png");
            this.imageCollection.Images.SetKeyName(73, "switchtimescalesto_32x32.png");
            this.imageCollection.Images.SetKeyName(74, "time_32x32.png");
            this.imageCollection.Images.SetKeyName(75, "today_32x32.png");
            this.imageCollection.Images.SetKeyName(76, "weekview_32x32.png");
            this.imageCollection.Images.SetKeyName(77, "workweekview_32x32.png");
            this.imageCollection.Images.SetKeyName(78, "properties_32x32.png");
            this.imageCollection.Images.SetKeyName(79, "feature_32x32.png");
            this.imageCollection.Images.SetKeyName(80, "index_32x32.png");
            this.imageCollection.Images.SetKeyName(81, "info_32x32.png");
            this.imageCollection.Images.SetKeyName(82, "knowledgebasearticle_32x32.png");
            this.imageCollection.Images.SetKeyName(83, "product_32x32.png");
            this.imageCollection.Images.SetKeyName(84, "suggestion_32x32.png");
            this.imageCollection.Images.SetKeyName(85, "version_32x32.png");
            this.imageCollection.Images.SetKeyName(86, "edittask_32x32.png");
            this.imageCollection.Images.SetKeyName(87, "status_32x32.png");
            this.imageCollection.Images.SetKeyName(88, "zoom_32x32.png");
            this.imageCollection.Images.SetKeyName(89, "buy_32x32.png");
            // 
            // XtraFrmMenuGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 193);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtMenuGroupName);
            this.Controls.Add(this.galleryCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFrmMenuGroup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Menu Group";
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryCtrl)).EndInit();
            this.galleryCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
