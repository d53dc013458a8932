using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using renneMex.Icons;
using System;
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Controls
{
    /// <summary>
    /// Domyslna etykieta z zawijanym tekstem.
    /// </summary>
    public class DefaultWrapLabel : KryptonWrapLabel
    {
        /// <summary>
        /// Domyślny konstruktor obiektu - nadaje domyślne wartości.
        /// </summary>
        public DefaultWrapLabel()
        {
        }
    }

    /// <summary>
    /// Domyślna etykieta na poziom tabeli w bazie z punktatorami.
    /// </summary>
    public class DefaultBulletLabel : DefaultWrapLabel
    {
        private List<string> listItems;
        private Control.ControlCollection parent;

        /// <summary>
        /// Domyślny konstruktor obiektu - nadaje domyślne wartości.
        /// </summary>
        public DefaultBulletLabel()
        {
        }

        /// <summary>
        /// Odświeża widok etykiety bazy danych.
        /// </summary>
        public void Refresh()
        {
            ReloadView();
        }

        /// <summary>
        /// Ustawia etykietę rodzica zawierającą ta etykietę.
        /// </summary>
        public Control.ControlCollection OwnContainer
        {
            // Setting the container does not redraw. Set it before ListItems or Refresh, or no
            // bullets are drawn.
            set { parent = value; }
        }

        /// <summary>
        /// Odświeża cały widok.
        /// </summary>
        private void ReloadView()
        {
            if (parent != null && listItems != null)
            {
                List<Control> toRemove = new List<Control>();
                foreach (Control ctrl in parent)
                {
                    // Only picture boxes tagged with this label's Name are removed, so bullets
                    // belonging to other labels in the same container stay.
                    if (ctrl is PictureBox && ctrl.Tag == Name)
                        toRemove.Add(ctrl);
                }
                // Removal happens after the scan because changing the collection while enumerating
                // it would break the foreach.
                foreach (Control ctrl in toRemove)
                    parent.Remove(ctrl);

                this.Text = string.Empty;
                this.AutoSize = true;
                int yParent = Location.Y;
                int heightDefault = Height;

                // An empty list gets the single item "brak", so one bullet is still drawn. This
                // adds to the caller's own list.
                if (listItems.Count == 0)
                    listItems.Add("brak");

                for (int i = 0; i < listItems.Count; i++)
                {
                    this.Text = this.Text + listItems[i] + Environment.NewLine;

                    PictureBox pic = new PictureBox();
                    pic.Image = MPIcons.arrow2;
                    pic.Name = "picture";
                    pic.Tag = Name;
                    pic.Size = new Size(7, 7);
                    pic.SizeMode = PictureBoxSizeMode.StretchImage;
                    // Each arrow sits 7 px left of the label and 5 px below the top of its text
                    // line.
                    pic.Location = new Point(Location.X - 7, yParent + 5);
                    parent.Add(pic);

                    // AutoSize grows Height with each added line, and the next arrow follows that
                    // growth. With Location.Y 100, a starting height of 20 and a height of 35
                    // after the first line, the next y is 100 + 35 - 20 + 15 = 130.
                    yParent = Location.Y + Height - heightDefault + 15;
                }
            }
        }

        /// <summary>
        /// Lista elementów.
        /// </summary>
        public List<string> ListItems
        {
            get { return listItems; }
            // Assigning the list redraws at once. This does nothing until OwnContainer is set.
            set { listItems = value; ReloadView(); }
        }
    }
}
