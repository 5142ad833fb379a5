using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media.Imaging;

namespace NewFunctionCtl {
    class Program {
        // Each path given on the command line becomes one picture of the show.
        [STAThread]
        static void Main(string[] args) {
            BitmapImage[] images = args.Select(path => new BitmapImage(new Uri(Path.GetFullPath(path)))).ToArray();
            new Application().Run(new Window { Content = new FunctionShow(images) });
        }
    }
}
