/*
 * Chooses between rendering state images to a directory and opening the installer window,
 * depending on the command-line arguments.
 */
using System;
using System.Windows;

namespace RanPoliceSetup
{
    /// <summary>
    /// 入口：--shots &lt;目录&gt; 生成各状态的 PNG，否则打开安装窗口。
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Both the flag and a directory are required; "--shots" alone falls through to the
            // normal window.
            if (args.Length > 1 && args[0] == "--shots")
                Shots.Render(args[1]);
            else
                new Application().Run(new SetupWindow(SetupWindow.Mode.Install));
        }
    }
}
