/*
 * Keeps a form's name, window bounds and window state and round-trips them through a "Form" XML
 * element with name, state, X, Y, sizeX and sizeY attributes. GetElementToSave writes all six, and
 * the XElement constructor reads them back, falling back to defaults for anything absent.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
namespace PluginBase.Profiles
{
    public class FormSettings
    {
        private string _formName;
        private Rectangle _windowPosition;
        private FormWindowState _windowState;

        public Rectangle WindowPosition
        {
            get
            {
                return _windowPosition;
            }
            set
            {
            _windowPosition = value;
            }
        }

        public FormWindowState WindowState
        {
            get { return _windowState; }
            set { _windowState = value; }
        }

        public string FormName
        {
            get { return _formName; }
            set { _formName = value; }
        }

        public FormSettings(string formName, Rectangle windowPosition, FormWindowState windowState)
        {
            _formName = formName;
            _windowPosition = windowPosition;
            _windowState = windowState;

        }

        /// <summary>
        /// A null element leaves every field at its default: a null name, an empty rectangle and
        /// state 0, which is FormWindowState.Normal.
        /// </summary>
        public FormSettings(XElement formElement)
        {
            if (formElement != null)
            {
                if (formElement.Attribute("name") != null)
                {
                    _formName = formElement.Attribute("name").Value;
                }
                if (formElement.Attribute("state") != null)
                {
                    int state = 0;
                    // A failed parse sets state to 0, so an unreadable value also gives Normal.
                    // The cast does no range check, so any integer is stored as it is.
                    int.TryParse(formElement.Attribute("state").Value, out state);
                    _windowState = (FormWindowState)state;
                }

                int posX = 0;
                int posY = 0;
                // These defaults apply only when an attribute is missing. int.TryParse writes 0
                // into its out argument on failure, so sizeX="abc" gives a width of 0, not 500.
                int sizeX = 500;
                int sizeY = 500;
                if (formElement.Attribute("X") != null)
                {
                    int.TryParse(formElement.Attribute("X").Value, out posX);
                }
                if (formElement.Attribute("Y") != null)
                {
                    int.TryParse(formElement.Attribute("Y").Value, out posY);
                }
                if (formElement.Attribute("sizeX") != null)
                {
                    int.TryParse(formElement.Attribute("sizeX").Value, out sizeX);
                }
                if (formElement.Attribute("sizeY") != null)
                {
                    int.TryParse(formElement.Attribute("sizeY").Value, out sizeY);
                }
                // When both position and size are missing, the result is a 500×500 rectangle at
                // 0,0. If the element has no attributes at all, the name also stays null.
                _windowPosition = new Rectangle(posX, posY, sizeX, sizeY);

            }
        }


        public XElement GetElementToSave()
        {
                XElement formElement = new XElement("Form");
                formElement.SetAttributeValue("name", _formName);
                formElement.SetAttributeValue("state", (int)_windowState);
                formElement.SetAttributeValue("X", _windowPosition.Location.X);
                formElement.SetAttributeValue("Y", _windowPosition.Location.Y);
                formElement.SetAttributeValue("sizeX", _windowPosition.Size.Width);
                formElement.SetAttributeValue("sizeY", _windowPosition.Size.Height);
                return formElement;
        }
    }
}
