/*
 * Edits the list of default invoice services kept in a visit schema tab's XmlData and shows it in
 * a read-only grid. SetSettings turns each "service" child element into a Service, collects them
 * in a new list and binds that list to the grid. ReadSettings goes the other way, building a
 * "services" element from the list and storing it on the same tab object. The add button (through
 * a dialog callback) and the minus image column (after a yes/no prompt) change the list and then
 * call ReadSettings right away, so XmlData matches the list after every edit. SetSettings has to
 * run first, because the other members use the fields it sets.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects;
using System.Xml.Linq;
using GabinetModule.UI.Dialogs.Settings;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    public partial class Invoices : UserControl, IVisitSchemaControlSetting
    {
        /// <summary>
        /// Replaced on every SetSettings call, and the grid is bound to this same instance, so adds
        /// and removals act on what the grid shows.
        /// </summary>
        AlneLin.Data.AdvancedList<Service> _selectedServices;
        /// <summary>
        /// The tab settings object that SetSettings reads from and that ReadSettings overwrites.
        /// </summary>
        GabinetDAO.UIObjects.Visits.VisitSchemas.VisitSchema.VisitSchemaTabControl _control;
        public Invoices()
        {
            // Icons are set in code after the designer runs: a plus image on the add button and a
            // minus image in every cell of the delete column.
            InitializeComponent();
            (addButton as renneMex.Controls.Controls.DefaultButton).Values.Image = renneMex.Icons.MPIcons.add_Plus_Green;
            this.deleteColumn.Image = renneMex.Icons.MPIcons.minus_Green;
        }

        #region IVisitSchemaControlSetting Members

        public void SetSettings( GabinetDAO.UIObjects.Visits.VisitSchemas.VisitSchema.VisitSchemaTabControl control )
        {
            _control = control;
            _selectedServices = new AlneLin.Data.AdvancedList<Service>();
            // When the tab has no XmlData the list stays empty and the grid is bound to an empty
            // list.
            if( control.XmlData != null )
            {
                foreach( XElement service in control.XmlData.Elements( "service" ) )
                {
                    Service s = new Service();
                    // Both comma and dot are replaced with the current culture's decimal separator
                    // before parsing, so "12,50" and "12.50" both become 12.5 whether that
                    // separator is a comma or a dot.
                    if( service.Attribute( "netPrice" ) != null )
                        s.NetPrice = decimal.Parse( service.Attribute( "netPrice" ).Value.Replace( ",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ).Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) );
                    // The text fields sww, code, name and quanUnit are stored Base64-encoded and
                    // decoded here. A missing attribute leaves the property at its default.
                    // Malformed vat, count or vatOff values make the Parse calls throw, and
                    // nothing in this method catches that.
                    if( service.Attribute( "sww" ) != null )
                        s.Sww = AlneLin.String.StringCoding.Base64Decode( service.Attribute( "sww" ).Value );
                    if( service.Attribute( "code" ) != null )
                        s.Code = AlneLin.String.StringCoding.Base64Decode( service.Attribute( "code" ).Value );
                    if( service.Attribute( "name" ) != null )
                        s.Name = AlneLin.String.StringCoding.Base64Decode( service.Attribute( "name" ).Value );
                    if( service.Attribute( "vat" ) != null )
                        s.Vat = int.Parse( service.Attribute( "vat" ).Value );
                    if( service.Attribute( "count" ) != null )
                        s.Count = int.Parse( service.Attribute( "count" ).Value );
                    if( service.Attribute( "vatOff" ) != null )
                        s.Vat_off = bool.Parse( service.Attribute( "vatOff" ).Value );
                    if( service.Attribute( "quanUnit" ) != null )
                        s.QuantityUnit = AlneLin.String.StringCoding.Base64Decode( service.Attribute( "quanUnit" ).Value );
                    _selectedServices.Add( s );
                }
            }
            defaultDataGridView1.DataSource = _selectedServices;
        }

        public bool ReadSettings()
        {
            // A single "services" root holds one "service" element per list entry, in list order.
            XElement xdata1 = new XElement( "services" );
            foreach( Service service in _selectedServices )
            {
                // netPrice is normalised to the current culture's separator in the same way
                // SetSettings parses it, so values written and read on the same culture
                // round-trip. vat, count and vatOff are written as plain values.
                XElement xdata = new XElement(
                    "service",
                    new XAttribute( "netPrice", service.NetPrice.ToString().Replace( ",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ).Replace( ".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ) ),
                    new XAttribute( "sww", AlneLin.String.StringCoding.Base64Encode( service.Sww ) ),
                    new XAttribute( "code", AlneLin.String.StringCoding.Base64Encode( service.Code ) ),
                    new XAttribute( "name", AlneLin.String.StringCoding.Base64Encode( service.Name ) ),
                    new XAttribute( "vat", service.Vat ),
                    new XAttribute( "count", service.Count ),
                    new XAttribute( "vatOff", service.Vat_off )
                    );
                // quanUnit is left out when it is null, and SetSettings then leaves QuantityUnit
                // unset when reading it back.
                if( service.QuantityUnit != null )
                    xdata.Add( new XAttribute( "quanUnit", AlneLin.String.StringCoding.Base64Encode( service.QuantityUnit ) ) );
                xdata1.Add( xdata );
            }

            // Replaces the tab's XmlData as a whole; the method always reports success.
            _control.XmlData = xdata1;
            return true;
        }

        #endregion

        private void defaultDataGridView1_CellContentClick( object sender, DataGridViewCellEventArgs e )
        {
            try
            {
                // Clicks on any column other than the image column are ignored.
                if( e.ColumnIndex == deleteColumn.Index )
                {
                    // Rows whose bound item is not a Service are skipped.
                    Service service = defaultDataGridView1.Rows[e.RowIndex].DataBoundItem as Service;
                    if( service != null )
                    {
                        if( MpMessageBox.Show( "Czy naperno chcesz usunąć usługę z domyślnych danych wizyty?", "Gabonet", MessageBoxButtons.YesNo ) == System.Windows.Forms.DialogResult.Yes )
                        {
                            // The list changes first and is then written back, so the removal
                            // reaches XmlData straight away.
                            _selectedServices.Remove( service );
                            ReadSettings();
                        }
                    }
                }
            }
            catch( Exception ex )
            {
                // Exceptions from the lookup, the prompt or the write-back are reported through
                // ControlsManager and do not leave the handler.
                ControlsManager.CatchException( ex, "Błąd podczas usuwania procedury ICD-9" );
            }
        }

        private void addButton_Click( object sender, EventArgs e )
        {
            try
            {
                // The handler is attached only while ShowAddDialog runs and is detached before the
                // dialog is disposed. Each service the dialog reports during that call is added
                // through dialog_OnServiceAdded.
                using( AddServicesToVistSchema dialog = new AddServicesToVistSchema() )
                {

                    dialog.OnServiceAdded += dialog_OnServiceAdded;
                    dialog.ShowAddDialog();
                    dialog.OnServiceAdded -= dialog_OnServiceAdded;
                }
            }
            catch( Exception ex )
            {
                ControlsManager.CatchException( ex, "Błąd podczas dodawania usługi" );
            }
        }

        /// <summary>
        /// Appends the service without checking for duplicates, so the same service can be listed
        /// twice, and then writes the whole list back to XmlData.
        /// </summary>
        private void dialog_OnServiceAdded( Service s )
        {
            _selectedServices.Add( s );
            ReadSettings();
        }
    }
}
#pragma warning restore 1591
