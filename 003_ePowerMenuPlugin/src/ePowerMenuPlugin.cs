using System;
using System.Drawing;
using System.Windows.Forms;
using Framework.PluginInterface;
using Framework.UIComponent;

namespace ePowerMenuPlugin
{
    /// <summary>
    /// Hosts the power panel in the right quick-key area. The panel is created on first use and
    /// rebuilt after disposal.
    /// </summary>
    public class ePowerMenuPlugin : ISlideMenu
    {
        private BaseMenu menu;
        private bool ready = false;
        /// <summary>
        /// The same id is returned by ID and carried in each update request.
        /// </summary>
        private readonly int id = 6000;
        private Framework.PluginInterface.UILayoutEnum type = Framework.PluginInterface.UILayoutEnum.RightQuickKey;

        private Timer timer;

        public event UpdateHandler OnUpdateMenu;

        /// <summary>
        /// plugin constructor, it's called when plugin is loaded, need to initial variables in this function
        /// </summary>
        public ePowerMenuPlugin()
        {
            // construct your object here...
            timer = new Timer();
            // 3000 ms, so the plug-in reports ready about three seconds after it is constructed.
            timer.Interval = 3000; //以毫秒為單位
            timer.Tick += new EventHandler(timer_Tick);
            timer.Enabled = true;
        }

        /// <summary>
        /// when timer work in this function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (timer != null)
            {
                // Disabling the timer on its first tick makes it a one-shot delay, so Ready turns
                // true once and then stays true.
                timer.Enabled = false;
                ready = true;
            }
            // declare a new UpdateEventArgs object, ID property means to the ID of this plugin
            if (OnUpdateMenu != null)
            {
                // Only Size is requested. If nobody has subscribed by the first tick, no update is
                // sent, because the timer does not fire again.
                UpdateEventArgs e1 = new UpdateEventArgs(id);
                // add UpdateObject enum means to which property is going to update
                e1.UpdateObjects.Add(Framework.PluginInterface.UpdateObject.Size);
                // call out UpdateHandler means to ask MenuManager to do ApplyPluginInfo method below
                OnUpdateMenu(this, e1);
            }
        }

        /// <summary>
        /// when menu dispose in this function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_Disposed(Object sender, EventArgs e)
        {
            // Clearing the field lets the next Menu read build a new panel, and makes ShowMenu,
            // HideMenu and CloseMenu skip the disposed one.
            menu = null;
        }

        /// <summary>
        /// PluginInterface ID property, it's needed to identify each plugin
        /// </summary>
        public int ID
        {
            get { return id; }
        }

        /// <summary>
        /// PluginInterface Type property, it's needed to identify each plugin
        /// </summary>
        public Framework.PluginInterface.UILayoutEnum Type
        {
            get { return type; }
        }

        /// <summary>
        /// Menu property, it's needed to the object of menu and other feature
        /// </summary>
        public BaseMenu Menu
        {
            get
            {
                if (menu == null)
                {
                    // create a new ePowerMenu
                    menu = new ePowerMenu();
                    // add a callback function to dispose menu
                    menu.Disposed += new EventHandler(menu_Disposed);
                }
                return menu;
            }
        }

        /// <summary>
        /// Ready property, it tells to MenuManager whether the menu is ready
        /// </summary>
        public bool Ready
        {
            get
            {
                return ready;
            }
        }

        /// <summary>
        /// ShowMenu method, it is the way to call out menu layout
        /// </summary>
        /// <param name="edge">dock layout bit mask</param>
        /// <param name="startPostion">the start position of the menu</param>
        public void ShowMenu(uint edge, Point startPostion)
        {
            // Nothing is shown until Menu has been read at least once, since only that getter
            // creates the panel.
            if (menu != null)
            {
                // base on the start position to set the show up position of the menu
                menu.Location = startPostion;
                // call BaseMenu's ShowMenu method
                menu.ShowMenu(edge, BaseMenu.InsideLayout.Inside);
            }
        }

        /// <summary>
        /// HideMenu method, it is the way to call out menu to hide
        /// </summary>
        public void HideMenu()
        {
            if (menu != null)
            {
                // call BaseMenu's HideMenu method
                menu.HideMenu();
            }
        }

        /// <summary>
        /// CloseMenu method, it is an optional method, it could let you unload plugin
        /// </summary>
        public void CloseMenu()
        {
            // Disposal raises Disposed, which clears the field through menu_Disposed.
            if (menu != null)
            menu.Dispose();
        }
    }
}
