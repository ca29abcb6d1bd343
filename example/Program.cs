using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CustomToolTip;

namespace Example
{
    /// <summary>
    /// Cua so mau: mot mat hang va mot ToolTipControl hien ben con tro chuot
    /// </summary>
    public class Program
    {
        private static ToolTipControl toolTip;
        private static Grid panel;

        /// <summary>
        /// WPF builds windows and controls only on a single-threaded apartment thread. Without this
        /// attribute the constructors below throw.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Button btnMatHang = new Button();
            btnMatHang.Content = "Chuột không dây";
            btnMatHang.Width = 160;
            btnMatHang.Height = 40;
            btnMatHang.MouseEnter += btnMatHang_MouseEnter;
            btnMatHang.MouseMove += btnMatHang_MouseMove;
            btnMatHang.MouseLeave += btnMatHang_MouseLeave;

            //tooltip nam goc tren ben trai, khong nhan chuot
            toolTip = new ToolTipControl();
            // Left/Top keeps the grid from centering the tooltip, so positions count from the
            // panel's top-left corner.
            toolTip.HorizontalAlignment = HorizontalAlignment.Left;
            toolTip.VerticalAlignment = VerticalAlignment.Top;
            // The tooltip sits near the cursor. If it took hit tests, it could take the mouse from
            // the button, fire MouseLeave and hide itself.
            toolTip.IsHitTestVisible = false;
            toolTip.Visibility = Visibility.Hidden;

            //du lieu cua mat hang
            toolTip.UserControlToolTip_MH = "MH001";
            toolTip.UserControlToolTip_TenMH = "Chuột không dây";
            toolTip.UserControlToolTip_NSX = "Logitech";
            toolTip.UserControlToolTip_GB = "250.000 đ";
            toolTip.UserControlToolTip_TT = "Chuột quang không dây 2.4 GHz, pin AA, dùng được 12 tháng.";
            // Only the first argument is used, as the image path. Without it, HA stays null and no
            // image loads.
            if (args.Length > 0)
            {
                toolTip.UserControlToolTip_HA = args[0];
            }

            panel = new Grid();
            panel.Children.Add(btnMatHang);
            // Added after the button, so it draws above it in the same grid cell.
            panel.Children.Add(toolTip);

            Window window = new Window();
            window.Title = "CustomToolTip";
            window.Width = 600;
            window.Height = 400;
            window.Content = panel;

            Application app = new Application();
            app.Run(window);
        }

        //hien thi tooltip khi con tro vao mat hang
        private static void btnMatHang_MouseEnter(object sender, MouseEventArgs e)
        {
            // Position first, so the tooltip never shows for a moment at its previous spot.
            btnMatHang_MouseMove(sender, e);
            toolTip.Visibility = Visibility.Visible;
        }

        //di chuyen tooltip theo con tro
        private static void btnMatHang_MouseMove(object sender, MouseEventArgs e)
        {
            Point p = e.GetPosition(panel);
            // The offset keeps the tooltip clear of the pointer: a pointer at (100, 50) puts it at
            // (112, 66).
            toolTip.UserControlToolTipX = p.X + 12;
            toolTip.UserControlToolTipY = p.Y + 16;
        }

        //an tooltip khi con tro roi mat hang
        private static void btnMatHang_MouseLeave(object sender, MouseEventArgs e)
        {
            toolTip.Visibility = Visibility.Hidden;
        }
    }
}
