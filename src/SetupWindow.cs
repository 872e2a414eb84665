/*
 * Builds a dark installer window entirely in code and shows one of four text states in it. The
 * constructor stacks a heading, body text and progress bar, sets a light foreground on the panel
 * so both text blocks inherit it, then shows the welcome state. ShotState rewrites both texts and
 * toggles the bar; an unrecognised state name leaves the texts as they were but still collapses
 * the bar.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace RanPoliceSetup
{
    /// <summary>
    /// 安装器窗口：欢迎、进度、完成、失败四个状态。
    /// 内容树只用代码搭建，文字颜色设在内容上，离开窗口渲染时不变。
    /// </summary>
    public class SetupWindow : Window
    {
        public enum Mode { Install }

        readonly TextBlock heading = new TextBlock { FontSize = 28, Margin = new Thickness(0, 0, 0, 16) };
        readonly TextBlock text = new TextBlock { FontSize = 16, TextWrapping = TextWrapping.Wrap };
        /// <summary>
        /// Value is fixed at 45 of the default 0–100 range, so the bar always appears partly
        /// filled.
        /// </summary>
        readonly ProgressBar progress = new ProgressBar { Height = 8, Margin = new Thickness(0, 32, 0, 0), Value = 45 };

        public SetupWindow(Mode mode, bool shotMode = false)
        {
            Title = "安装程序";
            Width = 880;
            Height = 620;
            Background = new SolidColorBrush(Color.FromRgb(0x26, 0x26, 0x2A));

            var panel = new StackPanel { Margin = new Thickness(56), Children = { heading, text, progress } };
            TextElement.SetForeground(panel, new SolidColorBrush(Color.FromRgb(0xE8, 0xE8, 0xEC)));
            Content = panel;
            ShotState("welcome");
        }

        /// <summary>切换到 welcome、progress、done、failed 之一；进度条只在 progress 显示。</summary>
        public void ShotState(string state)
        {
            switch (state)
            {
                case "welcome":
                    heading.Text = "欢迎使用安装向导";
                    text.Text = "本向导将引导你在这台计算机上完成安装。";
                    break;
                case "progress":
                    heading.Text = "正在安装";
                    text.Text = "正在复制文件，请稍候……";
                    break;
                case "done":
                    heading.Text = "安装完成";
                    text.Text = "所有文件均已安装完毕，现在可以关闭此窗口。";
                    break;
                case "failed":
                    heading.Text = "安装失败";
                    text.Text = "安装过程中出现错误，请稍后重试。";
                    break;
            }
            // Collapsed rather than Hidden, so the bar takes no layout space outside the progress
            // state.
            progress.Visibility = state == "progress" ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
