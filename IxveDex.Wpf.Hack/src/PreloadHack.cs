/*
 * Loads several assemblies early by constructing, then discarding, one object from each.
 */
using System.Windows;
using Ac.WpfControls;
using IxveDex.TreeListViewControl.TreeListViewCustom;
using IxveDex.Wpf.Common;
using IxveDex.Wpf.Controls;
using IxveDex.Wpf.Extensions;
using IxveDex.Wpf.Styles;

namespace IxveDex.Wpf.Hack
{
    public static class PreloadHack
    {
        public static void Load()
        {
            // Full names are needed because both imported namespaces define WpfStylesHack, so the
            // short name would be ambiguous.
            new IxveDex.Wpf.Extensions.WpfStylesHack();
            new IxveDex.Wpf.Styles.WpfStylesHack();
            new Controls.Hack();
            new IxveDex.Wpf.Common.Hack();
            new IntegerUpDown();
            new TextChangedBehavior();
        }
    }
}
