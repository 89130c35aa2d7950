using System;
using System.Windows;
using System.Windows.Controls;
using MCCoreBase.UI.Behaviors;
using MCCoreBase.UI.Levels;
using MCCoreBase.UI.Planes;
using MCCoreBase.UI.Toolpath;
using MCCoreBase.ViewModels.Common;
using LevelGroupViewModel = MCCoreBase.ViewModels.Levels.GroupReferenceViewModel;
using PlaneGroupViewModel = MCCoreBase.ViewModels.Planes.GroupReferenceViewModel;

namespace MCCoreBase.UI.Example
{
    /// <summary>
    /// A host of the library: builds a level tree and a plane tree and shows every view in one window.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Opens the window and runs until it is closed.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Each root holds an expanded group of two items and one item more.
            LevelGroupViewModel levelRoot = new LevelGroupViewModel
            {
                Children = { new LevelGroupViewModel { IsExpanded = true, Children = { new TreeItemViewModel(), new TreeItemViewModel() } }, new TreeItemViewModel() }
            };
            PlaneGroupViewModel planeRoot = new PlaneGroupViewModel
            {
                Children = { new PlaneGroupViewModel { IsExpanded = true, Children = { new TreeItemViewModel(), new TreeItemViewModel() } }, new TreeItemViewModel() }
            };

            ComboBox toolComboBox = new ComboBox { ItemsSource = new[] { "Flat endmill", "Ball endmill", "Drill" } };
            ToolComboBoxBehavior.SetNoSelectionTooltip(toolComboBox, new ToolTip { Content = "No tool is selected." });

            StackPanel panel = new StackPanel();
            panel.Children.Add(toolComboBox);
            panel.Children.Add(new SelectLevelView { DataContext = levelRoot });
            panel.Children.Add(new SelectLevelsGroupView { DataContext = levelRoot });
            panel.Children.Add(new SelectNamedPlaneView { DataContext = planeRoot });
            panel.Children.Add(new SelectPlanesGroupView { DataContext = planeRoot });
            panel.Children.Add(new ImportNamedPlanesView { DataContext = planeRoot });
            panel.Children.Add(new PlaneSelectionView { HeaderLabel = "Plane" });
            panel.Children.Add(new ToolpathRealsView());
            panel.Children.Add(new ToolpathToolPlaneWorkOffsetView());

            Window window = new Window { Title = "MCCoreBase.UI example", Content = new ScrollViewer { Content = panel } };
            new Application().Run(window);
        }
    }
}
