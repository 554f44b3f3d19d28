/*
 * A tree node whose header template draws a 16×16 image, a 4-pixel gap and then the header text,
 * built in code for every instance. The image binds to the Icon dependency property, and the text
 * binds to the header content itself, so setting Header or HeaderText updates the text. HeaderText
 * returns null when Header holds anything other than a string.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// 带图标的树节点：图标在前，标题文字在后；Header 即标题文字
    /// </summary>
    public class TreeViewItemWithIcon : TreeViewItem
    {
        public static readonly DependencyProperty IconProperty =
            DependencyProperty.Register("Icon", typeof(ImageSource), typeof(TreeViewItemWithIcon));

        public ImageSource Icon
        {
            get { return (ImageSource)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }

        public string HeaderText
        {
            get { return Header as string; }
            set { Header = value; }
        }

        public TreeViewItemWithIcon()
        {
            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            FrameworkElementFactory image = new FrameworkElementFactory(typeof(Image));
            image.SetValue(FrameworkElement.WidthProperty, 16.0);
            image.SetValue(FrameworkElement.HeightProperty, 16.0);
            image.SetValue(FrameworkElement.MarginProperty, new Thickness(0, 0, 4, 0));
            // The nearest TreeViewItemWithIcon above the header presenter is this item itself, not
            // a parent node. An unset Icon leaves the image empty, but its 20 pixels of width
            // remain.
            image.SetBinding(Image.SourceProperty, new Binding("Icon") { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(TreeViewItemWithIcon), 1) });
            panel.AppendChild(image);
            FrameworkElementFactory text = new FrameworkElementFactory(typeof(TextBlock));
            text.SetBinding(TextBlock.TextProperty, new Binding());
            panel.AppendChild(text);
            HeaderTemplate = new DataTemplate { VisualTree = panel };
        }
    }
}
