// Stand-in for the framework's menu plug-in interface (Framework.PluginInterface): what its menu manager
// asks of an ISlideMenu plug-in, and the update request a plug-in sends it.
using System;
using System.Collections.Generic;
using System.Drawing;
using Framework.UIComponent;

namespace Framework.PluginInterface
{
    /// <summary>Where the menu manager places a plug-in's menu.</summary>
    public enum UILayoutEnum
    {
        RightQuickKey
    }

    /// <summary>What a plug-in asks the menu manager to read again.</summary>
    public enum UpdateObject
    {
        Size
    }

    public class UpdateEventArgs : EventArgs
    {
        public readonly int ID;
        public readonly List<UpdateObject> UpdateObjects = new List<UpdateObject>();

        public UpdateEventArgs(int id)
        {
            ID = id;
        }
    }

    public delegate void UpdateHandler(object sender, UpdateEventArgs e);

    public interface ISlideMenu
    {
        int ID { get; }
        UILayoutEnum Type { get; }
        BaseMenu Menu { get; }
        bool Ready { get; }
        event UpdateHandler OnUpdateMenu;
        void ShowMenu(uint edge, Point startPostion);
        void HideMenu();
        void CloseMenu();
    }
}
