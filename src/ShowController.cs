/*
 * Holds a FunctionShow's image list and current position and builds one radio button per image.
 * GoTo does each move: it clamps the index, shifts the shown image to the old layer, loads the new
 * one at zero opacity, starts the control's animation, checks the matching radio and raises
 * SelectionChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace NewFunctionCtl {
    class ShowController {
        private FunctionShow ctl;
        private List<BitmapImage> Data;
        /// <summary>
        /// Maps each image index, stored as a boxed int, to its RadioButton so GoTo can check it.
        /// </summary>
        private Hashtable radios;
        public int CurrentIndex {
            get;
            set;
        }

        public event EventHandler SelectionChanged;
        public bool HasImage {
            get {
                return Data != null && Data.Count > 0;
            }
        }
        public int ImageCount {
            get {
                return Data.Count;
            }
        }
        private ShowController() { }
        public ShowController(FunctionShow fs,BitmapImage[] data) {
            ctl = fs;
            CurrentIndex = 0;
            Data = new List<BitmapImage>(data);
            // Must follow the Data assignment, because the loop counts Data.
            InitializeRadioBar();
        }

        private void InitializeRadioBar() {
            radios = new Hashtable();
            for (int i = 0; i < Data.Count; i++) {
                RadioButton rb = new RadioButton();

                rb.CommandParameter = i;
                rb.Command = new ChangeImage(this);
                // Matches the starting CurrentIndex of 0.
                if (i == 0) rb.IsChecked = true;

                ctl.radiobar.Children.Add(rb);
                radios.Add(i, rb);
            }
        }

        public void GoTo(int index) {
            if (Data == null) return;
            if (index < 0) index = 0;
            // With 4 images, GoTo(7) shows index 3 and GoTo(-1) shows index 0.
            if (index >= Data.Count) index = Data.Count - 1;
            CurrentIndex = index;           

            // Copied before NewImg is replaced, so the fade runs from the previous image.
            ctl.OldImg.Source = ctl.NewImg.Source;
            ctl.NewImg.Opacity = 0;
            ctl.NewImg.Source = Data[index];
            ctl.RunAnimation();

            (radios[index] as RadioButton).IsChecked = true;
            if (SelectionChanged != null) {
                SelectionChanged(null, null);
            }
        }

        public bool  CanNext {
            get {
                // With 4 images, index 3 gives 3 < 3, which is false.
                return CurrentIndex < Data.Count - 1;
            }
        }

        public bool CanPrev {
            get {
                return CurrentIndex > 0;
            }
        }
    }
}
