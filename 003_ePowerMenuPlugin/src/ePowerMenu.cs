using System;
using System.Drawing;
using Framework.UIComponent;
using ePower_UI;

namespace ePowerMenuPlugin
{
    /// <summary>
    /// The power panel: the power-plan page and the battery page, each on its own tab. Each time the
    /// panel is shown, and each time the battery tab comes to the front, it reads the charger and
    /// batteries again.
    /// </summary>
    public class ePowerMenu : BaseMenu
    {
        private TabControl tabMenu;
        private ePowerMain_UserControl mainPage;
        private Battery_UserControl batteryPage;

        public ePowerMenu()
        {
            // The power-plan page goes first: the battery page reads the picture set and DPI it sets.
            mainPage = new ePowerMain_UserControl();
            batteryPage = new Battery_UserControl(true);

            tabMenu = new TabControl();
            tabMenu.WidthOfTab = 120;
            tabMenu.HeightOfTab = 29;
            tabMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            AddPage(ePower_MenuPluginStrRes.Power_Plan, mainPage);
            AddPage(ePower_MenuPluginStrRes.Battery, batteryPage);
            Controls.Add(tabMenu);

            Text = ePower_MenuPluginStrRes.Alririo_ePower_Management;
            ClientSize = new Size(Math.Max(mainPage.Width, batteryPage.Width) + 8, Math.Max(mainPage.Height, batteryPage.Height) + tabMenu.HeightOfTab + 8);
            VisibleChanged += new EventHandler(ePowerMenu_VisibleChanged);
            tabMenu.TabPageChangedEvent += new TabPageChangedHandler(tabMenu_TabPageChangedEvent);
        }

        private void AddPage(string title, System.Windows.Forms.Control page)
        {
            TabPage tab = new TabPage();
            tab.Text = title;
            tab.Controls.Add(page);
            tabMenu.TabPages.Add(tab);
        }

        private void ePowerMenu_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                mainPage.UpdatePowerStatus();
                batteryPage.UpdateBatteryInfo();
            }
        }

        /// <summary>The battery page fills its figures only while it is visible, so it reads them again in front.</summary>
        private void tabMenu_TabPageChangedEvent(object sender, EventArgs e)
        {
            if (tabMenu.SelectedTab.Contains(batteryPage))
                batteryPage.UpdateBatteryInfo();
        }
    }
}
