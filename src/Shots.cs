/*
 * Renders four installer window states off-screen into PNG files in the given folder. For each
 * state it builds a fresh shot-mode window, sets the state, moves its content into a fixed 880x620
 * border, forces layout by hand and saves the bitmap as the state name plus .png.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace RanPoliceSetup
{
    /// <summary>
    /// 安装器各界面的像素图生成（开发者调试用，非产品功能）。
    /// 离屏把窗口的每个状态渲染成 PNG，用于检查界面（字符缺方框、遮挡、对齐）。
    /// 渲染使用窗口本身的内容树，固定尺寸、DPI 96。
    /// </summary>
    public static class Shots
    {
        public static void Render(string folder)
        {
            Directory.CreateDirectory(folder);
            foreach (var state in new[] { "welcome", "progress", "done", "failed" })
            {
                var win = new SetupWindow(SetupWindow.Mode.Install, shotMode: true);
                win.ShotState(state);

                // 取出内容树、用一个固定尺寸的根承载，排除了 DPI 与窗口标题栏干扰
                var content = (FrameworkElement)win.Content;
                // The content must leave the window first, because a WPF element can have only one
                // parent and cannot become the Border's child otherwise.
                win.Content = null;
                var root = new Border
                {
                    Width = 880, Height = 620,
                    Background = new SolidColorBrush(Color.FromRgb(0x26, 0x26, 0x2A)),
                    Child = content
                };
                // The border is never shown, so measure and arrange must run explicitly before
                // rendering.
                root.Measure(new Size(880, 620));
                root.Arrange(new Rect(0, 0, 880, 620));
                root.UpdateLayout();

                // At 96 DPI one device-independent unit equals one pixel, so the bitmap matches
                // the 880x620 border exactly.
                var bmp = new RenderTargetBitmap(880, 620, 96, 96, PixelFormats.Pbgra32);
                bmp.Render(root);
                var encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(bmp));
                // File.Create overwrites any PNG left from an earlier run.
                using (var fs = File.Create(Path.Combine(folder, state + ".png")))
                    encoder.Save(fs);
                win.Close();
            }
        }
    }
}
