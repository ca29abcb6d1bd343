/*
 * A WPF user control whose properties pass tooltip text and position straight to named elements of
 * its XAML. An identifier and an image path are only kept in fields. The picture is loaded in the
 * visibility-change handler, so the path must be set before the control is shown or hidden for the
 * image to update.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using System.IO;

namespace CustomToolTip
{
    /// <summary>
    /// Interaction logic for ToolTipControl.xaml
    /// </summary>
    public partial class ToolTipControl : System.Windows.Controls.UserControl
    {
        private string MaMH;
        private string PathHA;

        public ToolTipControl()
        {
            InitializeComponent();
        }
        //hien thi tooltip o vi tri moi khi hinh thai thay doi
        public double UserControlToolTipX
        {
            get
            {
                // Position lives on the XAML element, not in a field, so setting X or Y moves the
                // tooltip at once.
                return UserControlToolTipXY.X;
            }
            set
            {
                UserControlToolTipXY.X = value;
            }
        }
        public double UserControlToolTipY
        {
            get
            {
                return UserControlToolTipXY.Y;
            }
            set
            {
               
               UserControlToolTipXY.Y = value;
              
            }
        }

        //hien thi du lieu len tooltip
        public string UserControlToolTip_TenMH
        {
            get
            {
                return lblTen.Content.ToString();
            }
            set
            {
                lblTen.Content = value;
            }
        }

        public string UserControlToolTip_NSX
        {
            get
            {
                return lblHang.Content.ToString();
            }
            set
            {
                lblHang.Content = value;
            }
        }

        public string UserControlToolTip_GB
        {
            get
            {
                return lblGia.Content.ToString();
            }
            set
            {
                lblGia.Content = value;
            }
        }

        public string UserControlToolTip_TT
        {
            get
            {
                return tbThongTin.Text;
            }
            set
            {
                tbThongTin.Text = value;
            }
        }

        public string UserControlToolTip_MH
        {
            // Stored only; no element displays this value.
            get { return MaMH; }
            set { MaMH = value; }
        }

        public string UserControlToolTip_HA
        {
            get { return PathHA; }
            set
            {
                PathHA = value;
            }
        }

      


        //hien thi hinh anh len tooltip
        private void UserControlToolTip_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Runs both when the control is shown and when it is hidden, since the new visibility
            // is not checked. A null, empty or missing path fails File.Exists and leaves the
            // previous image in place.
            if (File.Exists(PathHA))
            {
                // GetFullPath turns a relative path into an absolute one based on the current
                // directory, because the Uri is built as absolute.
                imgHinhAnh.Source = new BitmapImage(new Uri(Path.GetFullPath(PathHA), UriKind.Absolute));
            }

        }

       

    }
}
