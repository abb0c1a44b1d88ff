/*
 * ActionCommandItem pairs a command name, display text, tooltip and optional icon with a callback
 * that receives a UIDocument. ActionCommandProvider collects these items in insertion order.
 * Separators and the isolate-frame-host entry are stored as items with reserved names and a null
 * callback, so code reading Commands must check the name before invoking anything. Extra WPF
 * controls kept in CustomControls are appended to a caller's list by OnMenuItemsEnded.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.UI;
using System.Windows.Controls;

namespace IxveDex.CommonControls.Models.Commands
{
    public class ActionCommandItem
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Tooltip { get; set; }
        public Image Icon { get; set; }
        public Action<UIDocument> CommandActionCallback { get; set; }

        public ActionCommandItem()
        {

        }
    }

    public class ActionCommandProvider
    {
        /// <summary>
        /// The setter replaces the whole list. AddCommand adds to whatever list is set and cannot
        /// add to null.
        /// </summary>
        public List<ActionCommandItem> Commands
        {
            get => _commands;
            set => _commands = value;
        }

        public void AddCommand(string name, string displayName, string tooltip, Action<UIDocument> callback)
        {
            AddCommand(name, displayName, tooltip, null, callback);
        }
        
        public void AddCommand(string name, string displayName, string tooltip, Image icon, Action<UIDocument> callback)
        {
            this._commands.Add(new ActionCommandItem()
            {
                Name = name,
                DisplayName = displayName,
                CommandActionCallback = callback,
                Tooltip = tooltip,
                Icon = icon
            });
        }

        public void AddSeparator()
        {
            // This resolves to the four-argument overload, so both the icon and the callback are
            // null.
            AddCommand("--Separator--", "", "", null);
        }

        public void AddIsolateFrameHostCommands()
        {
            AddCommand("--IsolateFrameHost--", "", "", null);
        }

        /// <summary>
        /// The custom controls go after the items already in managerMenuItems. When CustomControls
        /// is null the list is left unchanged.
        /// </summary>
        public void OnMenuItemsEnded(List<Control> managerMenuItems)
        {
            if (this.CustomControls != null)
            {
                managerMenuItems.AddRange(this.CustomControls);
            }
        }

        public List<Control> CustomControls;

        private List<ActionCommandItem> _commands = new List<ActionCommandItem>();
        
        /// <summary>
        /// Defaults to true.
        /// </summary>
        public bool ShowOtherMenus = true;
    }
}
