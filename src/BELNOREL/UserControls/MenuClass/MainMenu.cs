/*
 * Builds the main menu from the menu records assigned to the current user and opens a form by type
 * name when a leaf entry is clicked. CreateMenu loads the records through MenuBus, and
 * GenerateChilds turns them into a tree by ParentId, starting from 0 and recursing into each added
 * entry. A leaf's action loads BELNOREL.ChapyarForms.dll from the startup folder and finds the
 * type named in FormName. It builds that type with arguments taken from InputJson and shows it as
 * a dialog titled with the record's Title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using WelsaNex.Business.BusinessObject;
using WelsaNex.CalroVel.Menu;
using WelsaNex.IValueObjectNS;
using ChapyarHelper.ToastNotification;
using WelsaNex.ValueObject;
using Newtonsoft.Json;
using toolsSpace;
using ErrorManager = BELNOREL.ExceptionManager.ErrorManager;

namespace BELNOREL.UserControls.MenuClass
{
    public sealed class MainMenu : IMenuModel
    {
        public MainMenu()
        {
            Menu = CreateMenu();
        }
        public override IMenu Menu { get; set; }

        /// <summary>
        /// Attaches the list without setting ValueObject; the item actions read only their own
        /// MenuVO tags.
        /// </summary>
        public override IMenu CreateMenu(IEnumerable<IValueObject> valueObjectList)
        {
            var menu = CreateMenu();
            menu.ValueObjectList = valueObjectList;

            return menu;
        }
        public override IMenu CreateMenu()
        {
            var menu = new ChapyarMenu()
            {
                Items = new List<IMenuItem>()
            };

            using (var menuBus = new MenuBus())
            {
                IEnumerable<MenuVO> menus = menuBus.GetUserMenus(mainDataBase.GlobalUserID);
                GenerateChilds(menu.Items, menus);
            }

            return menu;
        }

        /// <summary>
        /// Adds the records whose ParentId equals parentId, then recurses with each added entry's
        /// Id, and each recursive call writes into that entry's own Items list. parent is a
        /// separate SimpleMenuItem built from the record whose Id is parentId, not the instance
        /// already in the tree. It is null when no record has that Id, as at the root call with 0.
        /// </summary>
        private void GenerateChilds(List<IMenuItem> menu, IEnumerable<MenuVO> menus, int parentId = 0)
        {
            var items = menus.Where(x => x.ParentId == parentId);
            var parent = menus.Where(p => p.Id == parentId).Select(p => new SimpleMenuItem()
            {
                Icon = p.Icon.ToImageOrDefault(),
                Tag = p,
                Name = p.Title,
                Level = p.Level,
                Items = new List<IMenuItem>(),
                ParentId = p.ParentId,
                Id = p.Id,
                SettingJson = p.SettingJson,
            }).FirstOrDefault();

            menu.AddRange(items.Select(x => new SimpleMenuItem()
            {
                Icon = x.Icon.ToImageOrDefault(),
                Items = new List<IMenuItem>(),
                Name = x.Title,
                Parent = parent,
                Tag = x,
                _action = menuItem =>
                {
                    // An entry that has child records only opens its submenu, so clicking it does
                    // nothing here.
                    if (menus.Any(c => c.ParentId == x.Id))
                        return;
                    try
                    {
                        var menuVo = (MenuVO)menuItem.Tag;
                        if (string.IsNullOrEmpty(menuVo.FormName))
                            return;

                        var assembly = Assembly.LoadFile(
                            System.IO.Path.Combine(Application.StartupPath, "BELNOREL.ChapyarForms.dll"));

                        Type type = assembly.GetType(menuVo.FormName);

                        if (type == null)
                        {
                            // Shows a toast over the most recently opened form when one exists,
                            // and a message box otherwise.
                            if (Application.OpenForms.Count > 0)
                                new ToastManager().DisplayToastNotification(ToastNotificationType.WARNING, "اخطار",
                                    "فرم مدنظر یافت نشد", Application.OpenForms[Application.OpenForms.Count - 1], 3000,
                                    3);
                            else tools.showMessageBox("اخطار", "فرم مدنظر یافت نشد");
                            return;
                        }


                        // A null InputJson passes null arguments, so Activator uses the
                        // parameterless constructor; otherwise the JSON array supplies the
                        // constructor arguments in order.
                        object[] constructorParams = menuVo.InputJson == null
                            ? null
                            : JsonConvert.DeserializeObject<object[]>(menuVo.InputJson);

                        var frm = (Form)Activator.CreateInstance(type, constructorParams);
                        frm.Text = menuVo.Title;
                        frm.StartPosition = FormStartPosition.CenterParent;
                        frm.ShowDialog();
                    }
                    catch (Exception exception)
                    {
                        // Any failure while loading, constructing or showing the form is logged
                        // here instead of reaching the menu.
                        ErrorManager.writeError(exception);
                    }
                },
                ParentId = x.ParentId,
                Level = x.Level,
                Id = x.Id,
                SettingJson = x.SettingJson
            }));

            foreach (IMenuItem item in menu)
            {
                GenerateChilds(item.Items, menus, item.Id);
            }
        }
    }
}
