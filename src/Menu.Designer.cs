namespace School
{
    partial class Menu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Menu));
            this.imgCollectionNav = new DevExpress.Utils.ImageCollection(this.components);
            this.pnlContainer = new DevExpress.XtraEditors.PanelControl();
            this.btnColExp = new DevExpress.XtraEditors.SimpleButton();
            this.accordion = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.imgCollectionMenu = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionNav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // imgCollectionNav
            // 
            this.imgCollectionNav.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollectionNav.ImageStream")));
            this.imgCollectionNav.Images.SetKeyName(0, "pageprev_16x16.png");
            this.imgCollectionNav.Images.SetKeyName(1, "pagenext_16x16.png");
            // 
            // pnlContainer
            // 
            this.pnlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContainer.Controls.Add(this.btnColExp);
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(42, 29);
            this.pnlContainer.TabIndex = 7;
            // 
            // btnColExp
            // 
            this.btnColExp.AllowFocus = false;
            this.btnColExp.Appearance.BackColor = System.Drawing.Color.White;
            this.btnColExp.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnColExp.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btnColExp.Appearance.Options.UseBackColor = true;
            this.btnColExp.Appearance.Options.UseFont = true;
            this.btnColExp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnColExp.ImageOptions.ImageIndex = 0;
            this.btnColExp.ImageOptions.ImageList = this.imgCollectionNav;
            this.btnColExp.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnColExp.ImageOptions.ImageToTextIndent = 0;
            this.btnColExp.Location = new System.Drawing.Point(0, 0);
            this.btnColExp.Name = "btnColExp";
            this.btnColExp.Size = new System.Drawing.Size(42, 29);
            this.btnColExp.TabIndex = 3;
            this.btnColExp.Tag = "1";
            // 
            // accordion
            // 
            this.accordion.AllowItemSelection = true;
            this.accordion.Appearance.Group.Disabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accordion.Appearance.Group.Disabled.Options.UseFont = true;
            this.accordion.Appearance.Group.Hovered.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accordion.Appearance.Group.Hovered.Options.UseFont = true;
            this.accordion.Appearance.Group.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accordion.Appearance.Group.Normal.Options.UseFont = true;
            this.accordion.Appearance.Group.Pressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accordion.Appearance.Group.Pressed.Options.UseFont = true;
            this.accordion.Cursor = System.Windows.Forms.Cursors.Default;
            this.accordion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accordion.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
            this.accordion.Location = new System.Drawing.Point(1, 30);
            this.accordion.Name = "accordion";
            this.accordion.Padding = new System.Windows.Forms.Padding(1);
            this.accordion.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
            this.accordion.Size = new System.Drawing.Size(42, 395);
            this.accordion.TabIndex = 8;
            this.accordion.Text = "accordion";
            // 
            // imgCollectionMenu
            // 
            this.imgCollectionMenu.ImageSize = new System.Drawing.Size(32, 32);
            this.imgCollectionMenu.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollectionMenu.ImageStream")));
            this.imgCollectionMenu.Images.SetKeyName(0, "pageprev_16x16.png");
            this.imgCollectionMenu.Images.SetKeyName(1, "pagenext_16x16.png");
            this.imgCollectionMenu.Images.SetKeyName(2, "about_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(3, "costanalysis_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(4, "driving_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(5, "expandcollapse_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(6, "navigate_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(7, "newcustomers_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(8, "newemployee_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(9, "newgroup_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(10, "newopportunities_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(11, "newproducts_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(12, "printstartdate_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(13, "reverssort_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(14, "showproduct_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(15, "support_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(16, "viewsetting_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(17, "list_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(18, "card_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(19, "customers_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(20, "employees_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(21, "meeting_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(22, "download_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(23, "merge_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(24, "refresh2_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(25, "reset_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(26, "selectall_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(27, "squeeze_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(28, "bar_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(29, "bubble_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(30, "chart_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(31, "chartsshowlegend_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(32, "kpi_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(33, "filter_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(34, "filterbyseries_chart_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(35, "gaugestylefullcircular_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(36, "gaugestylehalfcircular_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(37, "gaugestylerightquartercircular_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(38, "gaugestylethreeforthcircular_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(39, "cards_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(40, "grid_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(41, "historyitem_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(42, "announcement_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(43, "contact_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(44, "editcontact_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(45, "mail_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(46, "send_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(47, "comment_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(48, "content_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(49, "currency_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(50, "design_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(51, "highlightactiveelements_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(52, "documentmap_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(53, "home_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(54, "navigationbar_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(55, "customer_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(56, "employee_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(57, "publicfix_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(58, "team_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(59, "usergroup_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(60, "print_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(61, "project_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(62, "tag_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(63, "technology_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(64, "groupfieldcollection_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(65, "report_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(66, "separator_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(67, "calendar_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(68, "dayview_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(69, "monthview_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(70, "recurrence_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(71, "snaptocells_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(72, "splitappointment_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(73, "switchtimescalesto_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(74, "time_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(75, "today_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(76, "weekview_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(77, "workweekview_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(78, "properties_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(79, "feature_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(80, "index_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(81, "info_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(82, "knowledgebasearticle_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(83, "product_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(84, "suggestion_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(85, "version_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(86, "edittask_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(87, "status_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(88, "zoom_32x32.png");
            this.imgCollectionMenu.Images.SetKeyName(89, "buy_32x32.png");
            // 
            // Menu
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accordion);
            this.Controls.Add(this.pnlContainer);
            this.Name = "Menu";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(44, 426);
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionNav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection imgCollectionNav;
        private DevExpress.XtraEditors.PanelControl pnlContainer;
        private DevExpress.XtraEditors.SimpleButton btnColExp;
        private DevExpress.XtraBars.Navigation.AccordionControl accordion;
        private DevExpress.Utils.ImageCollection imgCollectionMenu;
    }
}
