/*
 * Command that moves the controller one image back; it relays the controller's SelectionChanged as
 * CanExecuteChanged so bound controls query CanExecute again after each move.
 */
using System;
using System.Windows.Input;

namespace NewFunctionCtl {
    public class PrevCommand : ICommand {
        private ShowController ctl;
        internal PrevCommand(ShowController ctl) {
            this.ctl = ctl;
            ctl.SelectionChanged += new EventHandler(ctl_SelectionChanged);
        }

        private void ctl_SelectionChanged(object sender, EventArgs e) {
            if( CanExecuteChanged!=null ) CanExecuteChanged(null, null);
        }

        public bool CanExecute(object parameter) {
            // False on the first image, so a bound control is disabled there.
            return ctl.CanPrev;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter) {
            // GoTo clamps, so running this on the first image stays there.
            ctl.GoTo(ctl.CurrentIndex - 1);
        }
    }
}
