using System;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace NewFunctionCtl {
    public partial class FunctionShow : UserControl {
        public FunctionShow(BitmapImage[] images) {
            InitializeComponent();
            ShowController show = new ShowController(this, images);
            backButton.Command = new PrevCommand(show);
            forwardButton.Command = new NextCommand(show);
            // An empty show has nothing to go to: GoTo would index -1.
            if (show.HasImage) show.GoTo(0);
        }

        // From 0 each time, so a move fades even while the last animation holds Opacity at 1.
        internal void RunAnimation() {
            NewImg.BeginAnimation(OpacityProperty, new DoubleAnimation(0, 1, TimeSpan.FromSeconds(0.5)));
        }
    }
}
