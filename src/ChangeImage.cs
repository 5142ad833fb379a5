/*
 * Command bound to each image radio button; it casts the button's parameter to an int index,
 * clamps it into the image range and asks the controller to show that image.
 */
using System;
using System.Windows.Input;

namespace NewFunctionCtl {
    public class ChangeImage : ICommand {
        private ShowController ctl;
        internal ChangeImage(ShowController ctl) {
            this.ctl = ctl;
        }
        public bool CanExecute(object parameter) {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter) {
            int index = (int)parameter;
            if (index < 0) index = 0;
            // With 3 images, a parameter of 5 becomes 2.
            if (index >= ctl.ImageCount) index = ctl.ImageCount - 1;
            ctl.GoTo(index);
        }
    }
}
