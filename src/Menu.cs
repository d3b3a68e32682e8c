/*
 * Builds a side navigation panel that can shrink to an icon strip and widen again. LoadMenuItem
 * turns each MenuGroup into an accordion group whose child items carry their MenuForm in Tag, and
 * clicking one raises MenuItemClicked. The toggle button's Tag records the state: null means
 * collapsed and any object means expanded. IsCollapsed tracks the same state for the code that
 * decides whether each group shows a tooltip listing its items, since the panel is too narrow to
 * show the item names when collapsed.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using School.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace School
{
    public partial class Menu : XtraUserControl
    {
        #region *** Fields ***

        /// <summary>
        /// Width used when expanded; the collapsed width is the fixed 44 set in Collapsed.
        /// </summary>
        private readonly int _defaultWidth;
        private bool _expandable;

        #endregion

        #region *** Constructors ***

        /// <summary>
        /// Overrides the designer's hidden scroll bar and wires the accordion and toggle-button
        /// clicks.
        /// </summary>
        public Menu()
        {
            InitializeComponent();
            accordion.ScrollBarMode = ScrollBarMode.Default;
            _defaultWidth = 200;


            accordion.ElementClick += OnMenuItemClick;

            btnColExp.Click += ColExpOnClick;

        }

        #endregion

        #region *** Properties ***

        /// <summary>
        /// When false, both click handlers return at once, so the panel stays at whatever width it
        /// has.
        /// </summary>
        public bool Expandable
        {
            get => _expandable;
            set
            {
                _expandable = value;
                btnColExp.AllowFocus = value;
            }
        }

        #endregion

        #region *** Events ***

        /// <summary>
        /// Raised only for item elements whose Tag holds a MenuForm.
        /// </summary>
        public event EventHandler<MenuEventArgs> MenuItemClicked;

        #endregion

        #region *** Event Handlers ***


        /// <summary>
        /// Shared by every group element: the title is the group name and the body lists the
        /// group's item names.
        /// </summary>
        private SuperToolTip GetSuperToolTip(string text, string title, Image image)
        {
            var superToolTip = new SuperToolTip();
            var superToolTipSetup = new SuperToolTipSetupArgs
            {
                Title = { Text = title },
                Contents = { Text = text, Image = image }
            };
            superToolTip.Setup(superToolTipSetup);
            return superToolTip;
        }

        protected virtual void OnMenuItemClicked(MenuForm menuForm)
        {
            MenuItemClicked?.Invoke(this, new MenuEventArgs { MenuForm = menuForm });
        }

        #endregion

        #region *** methods ***

        /// <summary>
        /// Clears all existing groups first, so calling it again replaces the menu rather than
        /// appending to it.
        /// </summary>
        public void LoadMenuItem(List<MenuGroup> groups)
        {
            accordion.Elements.Clear();
            foreach (MenuGroup group in groups)
            {
                var module = GroupItem(group.GroupName, group.ImageName, group.MenuForms);
                accordion.Elements.Add(module);
            }
        }
        /// <summary>
        /// Returns a group element whose children are clickable items, with a tooltip kept in Tag
        /// for the collapsed state.
        /// </summary>
        private AccordionControlElement GroupItem(string moduleName, string imageName, IEnumerable<MenuForm> forms)
        {
            // Image 3 is the fallback, replaced when the lookup by imageName yields a non-null
            // image.
            var moduleImage = imgCollectionMenu.Images[3];

            var groupImage = imgCollectionMenu.Images[imageName];
            if (groupImage != null) moduleImage = groupImage;

            var accordionModule = new AccordionControlElement
            {
                HeaderIndent = 10,
                ImageOptions = { Image = moduleImage, ImageLayoutMode = ImageLayoutMode.StretchVertical },
                Text = moduleName

            };

            // Tooltip body has one line per item, e.g. forms "Grades" and "Classes" give
            // "Grades\nClasses\n".
            var toolTip = new StringBuilder();
            foreach (var f in forms)
            {
                var form = ItemButton(f.DisplayName, f);
                toolTip.Append(f.DisplayName + Environment.NewLine);
                accordionModule.Elements.Add(form);
            }
            var superToolTip = GetSuperToolTip(toolTip.ToString(), moduleName, null);
            accordionModule.Tag = superToolTip;
            // IsCollapsed starts true, so groups loaded before any expand get their tooltip
            // attached immediately.
            if (IsCollapsed) accordionModule.SuperTip = superToolTip;

            return accordionModule;
        }
        /// <summary>
        /// Tag holds the MenuForm that OnItemClick passes on; groups hold a SuperToolTip there
        /// instead and so never raise the event.
        /// </summary>
        private AccordionControlElement ItemButton(string itemText, MenuForm menuForm)
        {
            var accBtn = new AccordionControlElement
            {
                Text = itemText,
                Tag = menuForm,
                Style = ElementStyle.Item
            };

            accBtn.Appearance.Disabled.Font = new Font("Tahoma", 9.75F);
            accBtn.Appearance.Hovered.Font = new Font("Tahoma", 9.75F);
            accBtn.Appearance.Pressed.Font = new Font("Tahoma", 9.75F);
            accBtn.Appearance.Normal.Font = new Font("Tahoma", 9.75F);
            accBtn.Appearance.Disabled.Options.UseFont = true;
            accBtn.Appearance.Hovered.Options.UseFont = true;
            accBtn.Appearance.Normal.Options.UseFont = true;
            accBtn.Appearance.Pressed.Options.UseFont = true;

            accBtn.Click += OnItemClick;

            return accBtn;
        }
        private void OnItemClick(object sender, EventArgs e)
        {
            if (!(sender is AccordionControlElement element)) return;
            if (!(element.Tag is MenuForm menuForm)) return;
            OnMenuItemClicked(menuForm);
        }

        /// <summary>
        /// Any click on the collapsed strip first widens the panel, provided Expandable is true.
        /// </summary>
        private void OnMenuItemClick(object sender, ElementClickEventArgs e)
        {
            if (!_expandable) return;
            if (!IsCollapsed) return;
            // Handled is true only while Expand runs and is left false on return.
            e.Handled = true;
            Expand();
            e.Handled = false;
        }
        private void ColExpOnClick(object sender, EventArgs e)
        {
            if (!_expandable) return;
            // The designer sets Tag to "1", so the first click collapses the panel.
            if (btnColExp.Tag == null) Expand(); else Collapsed();
        }
        /// <summary>
        /// Sets Tag to null to mark the collapsed state, which the toggle button reads on its next
        /// click.
        /// </summary>
        public void Collapsed()
        {
            IsCollapsed = true;
            accordion.CollapseAll();
            // 44 matches the designer width, leaving room for just the icon column.
            Width = 44;
            btnColExp.Tag = null;
            accordion.ShowGroupExpandButtons = false;
            accordion.ShowItemExpandButtons = false;
            accordion.ExpandGroupOnHeaderClick = false;
            btnColExp.Image = imgCollectionNav.Images[1];
            btnColExp.Text = string.Empty;

            btnColExp.ImageToTextIndent = 0;

            // When Expandable is false, groups keep whatever tooltip they already have.
            if (!Expandable) return;
            foreach (AccordionControlElement element in accordion.Elements)
            {
                if (!(element.Tag is SuperToolTip sp)) continue;
                element.SuperTip = sp;
            }
        }
        /// <summary>
        /// Read by GroupItem and OnMenuItemClick; it is kept in step with btnColExp.Tag by
        /// Collapsed, Expanded and Expand.
        /// </summary>
        public bool IsCollapsed = true;
        /// <summary>
        /// Does the same as Expand; this public one lets callers widen the panel from outside.
        /// </summary>
        public void Expanded()
        {
            Width = _defaultWidth;
            btnColExp.Tag = new object();
            accordion.ShowGroupExpandButtons = true;
            accordion.ShowItemExpandButtons = true;
            accordion.ExpandGroupOnHeaderClick = true;
            btnColExp.Image = imgCollectionNav.Images[0];
            IsCollapsed = false;
            btnColExp.Text = "Navigation";
            btnColExp.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            // The indent of 100 pushes the arrow image to the right of the "Navigation" text.
            btnColExp.ImageToTextIndent = 100;
            foreach (AccordionControlElement element in accordion.Elements)
            {
                if (!(element.Tag is SuperToolTip sp)) continue;
                element.SuperTip = null;
            }
        }
        /// <summary>
        /// Any non-null Tag marks the expanded state; group tooltips are removed because the item
        /// names are now visible.
        /// </summary>
        private void Expand()
        {
            Width = _defaultWidth;
            btnColExp.Tag = new object();
            accordion.ShowGroupExpandButtons = true;
            accordion.ShowItemExpandButtons = true;
            accordion.ExpandGroupOnHeaderClick = true;
            btnColExp.Image = imgCollectionNav.Images[0];
            IsCollapsed = false;
            btnColExp.Text = "Navigation";
            btnColExp.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            btnColExp.ImageToTextIndent = 100;
            foreach (AccordionControlElement element in accordion.Elements)
            {
                if (!(element.Tag is SuperToolTip sp)) continue;
                element.SuperTip = null;
            }
        }
        #endregion
    }
}
