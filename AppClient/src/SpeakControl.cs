/*
 * An image button that passes one of two images to the base NormalImage depending on its selection
 * state. It also carries byte and string values for other code to read, and their setters only
 * store them. IsSelected, SelectedImage and UnSelectedImage each write NormalImage only for the
 * current state. So setting the images and the state in any order ends with NormalImage holding
 * the image that matches the state.
 */
using System.Drawing;
using System.Windows.Forms;
using AppControl;

namespace AppClient
{
    public class SpeakControl : AppControl.MyImageButton
    {
        bool _isSelected = false;
        Image _selectedImage = null;
        Image _unSelectedImage = null;
        string _speakName="";
        string _channel="";
        string _outText = "";

        public SpeakControl()
        {

        }
        byte spkSite;
        byte side;
        byte band;
        public byte SpkSite
        {
            get { return spkSite; }
            set { spkSite = value; }
        }
        public byte Side
        {
            get { return side; }
            set { side = value; }
        }
        public byte Band
        {
            get { return band; }
            set { band = value; }
        }
        public bool IsSelected 
        {
            get { return _isSelected; } 
            // The matching image is copied even if it is still null, which clears NormalImage.
            set { 
                _isSelected=value; 
                if(_isSelected){
                    base.NormalImage = _selectedImage;
                }
                else{
                    base.NormalImage = _unSelectedImage;
                }
            } 
        }
        public Image SelectedImage
        {
            get { return _selectedImage; }
            set
            {
                _selectedImage = value;
                // Assigning the image for the other state leaves NormalImage untouched until
                // IsSelected changes.
                if (_isSelected)
                {
                    base.NormalImage = _selectedImage;
                }
            }
        }
        public Image UnSelectedImage
        {
            get { return _unSelectedImage; }
            set
            {
                _unSelectedImage = value;
                // Since _isSelected starts false, the first unselected image goes straight to
                // NormalImage.
                if (!_isSelected)
                {
                    base.NormalImage = _unSelectedImage;
                }
            }
        }
        public string SpeakName
        {
            get { return _speakName; }
            set
            {
                _speakName = value;
            }
        }
        public string Channel
        {
            get { return _channel; }
            set 
            { 
                _channel=value;
            }
        }
        public string OutText
        {
            get { return _outText; }
            set { _outText = value; }
        }
    }
}
