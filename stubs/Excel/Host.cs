/*
 * Stand-in for Excel's own program: loads an add-in the way Office does and shows its ribbon,
 * its task panes and the active workbook in one window. Usage: Excel.exe <path to the add-in's dll>.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using ExcelApplication = Microsoft.Office.Interop.Excel.Application;
using ApplicationFactory = Microsoft.Office.Tools.Excel.ApplicationFactory;

namespace ExcelHost
{
    /// <summary>
    /// An add-in as Excel holds it after loading: the application, the add-in class and its ribbons.
    /// </summary>
    public class AddInHost
    {
        public ExcelApplication Application { get; private set; }

        public AddInBase AddIn { get; private set; }

        public List<RibbonBase> Ribbons { get; private set; }

        /// <summary>
        /// Creates the add-in class and every ribbon found in the assembly, raises each ribbon's
        /// Load, then the add-in's Startup.
        /// </summary>
        public static AddInHost Load(string assemblyPath)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(assemblyPath));
            // Like Office, resolves what the add-in needs from its own folder, whatever version it asks for.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string file = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            Assembly assembly = Assembly.LoadFrom(Path.GetFullPath(assemblyPath));
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                // Classes that need an assembly this runtime lacks (WPF under Mono) are left out.
                types = ex.Types.Where(t => t != null).ToArray();
            }

            var host = new AddInHost { Application = new ExcelApplication() };
            Type addInType = types.First(t => t.IsSubclassOf(typeof(AddInBase)));
            host.AddIn = (AddInBase)Activator.CreateInstance(addInType, new ApplicationFactory(), host.Application);
            host.Ribbons = types.Where(t => t.IsSubclassOf(typeof(RibbonBase)))
                .Select(t => (RibbonBase)Activator.CreateInstance(t)).ToList();
            foreach (RibbonBase ribbon in host.Ribbons)
            {
                ribbon.OnLoad();
            }
            try
            {
                host.AddIn.OnStartup();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Startup failed: " + ex);
            }
            return host;
        }
    }

    /// <summary>
    /// Excel's window: the ribbon's visible groups as boxes of buttons, the visible task panes at
    /// the side and a status line.
    /// </summary>
    public class HostWindow : Form
    {
        private readonly AddInHost host;
        private readonly ToolTip toolTip = new ToolTip();

        public HostWindow(AddInHost host)
        {
            this.host = host;
            this.Text = "Excel";
            this.Size = new System.Drawing.Size(1000, 600);
            Redraw();
        }

        private void Redraw()
        {
            this.Controls.Clear();
            var workbook = host.Application.ActiveWorkbook;
            this.Controls.Add(new Label
            {
                Dock = DockStyle.Bottom,
                Text = workbook == null ? "No workbook" : workbook.Name + " - " + (workbook.ActiveSheet == null ? "" : workbook.ActiveSheet.Name)
            });
            foreach (CustomTaskPane pane in host.AddIn.CustomTaskPanes.Where(p => p.Visible))
            {
                pane.Control.Dock = DockStyle.Right;
                this.Controls.Add(pane.Control);
            }
            var tabs = new TabControl { Dock = DockStyle.Top, Height = 220 };
            foreach (RibbonTab tab in host.Ribbons.SelectMany(r => r.Tabs))
            {
                var page = new TabPage(tab.Label);
                var groups = new FlowLayoutPanel { Dock = DockStyle.Fill };
                foreach (RibbonGroup group in tab.Groups.Where(g => g.Visible))
                {
                    var box = new GroupBox { Text = group.Label, AutoSize = true };
                    var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoSize = true };
                    foreach (RibbonButton button in Buttons(group.Items))
                    {
                        buttons.Controls.Add(CreateButton(button));
                    }
                    box.Controls.Add(buttons);
                    groups.Controls.Add(box);
                }
                page.Controls.Add(groups);
                tabs.TabPages.Add(page);
            }
            this.Controls.Add(tabs);
        }

        private static IEnumerable<RibbonButton> Buttons(IEnumerable<RibbonControl> items)
        {
            foreach (RibbonControl item in items)
            {
                if (item is RibbonButton)
                {
                    yield return (RibbonButton)item;
                }
                else if (item is RibbonButtonGroup)
                {
                    foreach (RibbonButton button in Buttons(((RibbonButtonGroup)item).Items))
                    {
                        yield return button;
                    }
                }
            }
        }

        private Button CreateButton(RibbonButton ribbonButton)
        {
            var button = new Button
            {
                Text = ribbonButton.Label ?? ribbonButton.Name,
                Image = ribbonButton.Image,
                TextImageRelation = TextImageRelation.ImageBeforeText,
                AutoSize = true
            };
            toolTip.SetToolTip(button, ribbonButton.ScreenTip);
            button.Click += (sender, e) =>
            {
                try
                {
                    ribbonButton.PerformClick();
                }
                catch (Exception ex)
                {
                    // Excel shows a failing add-in's error and goes on.
                    MessageBox.Show(ex.ToString(), ribbonButton.Label);
                }
                BeginInvoke(new MethodInvoker(Redraw));
            };
            return button;
        }

        [STAThread]
        public static void Main(string[] args)
        {
            System.Windows.Forms.Application.Run(new HostWindow(AddInHost.Load(args[0])));
        }
    }
}
