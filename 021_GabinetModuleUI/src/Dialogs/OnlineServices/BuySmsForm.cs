/*
 * Runs a two-step modal purchase of SMS packs. ShowChooseDialog fetches the pack list from the
 * service, prefills the contact fields from saved data and opens the form on the basket page.
 * Clicking the add column of dgPacks puts one SingleOrder control per pack into pnlOrders, or
 * raises the quantity of the line already there, and UpdateTotalPrice recomputes the sum shown
 * under the basket. _currentStep drives the two bottom buttons. On step 1 'dalej' moves to the
 * address page only when the basket has lines; on step 2 it validates the fields, saves them,
 * sends the order built by GetCurrentOrder and opens the payment page. pnlOrders is the shared
 * basket state that the total, the step check and the built order all read, so it must hold only
 * SingleOrder controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using SelteTix;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using GabinetModule.Managers;

using GabinetDAO.UIObjects.OnlineServices;
using GabonetOnlineServices.SynchronizationServiceHttps;
using GabonetOnlineServices.eMPendiumWebService;
using System.Diagnostics;
using renneMex.Controls.Controls;
using GabinetDAO.DataManagers.OnlineServicesManagers;

namespace GabinetModule.UI.Dialogs.OnlineServices
{
    /// <summary>
    /// Okno dialogowe dotyczące zakupu dodatkowych smsów
    /// </summary>
    public partial class BuySmsForm : KryptonForm
    {
        #region Pola klasy
        /// <summary>
        /// Lista pakietów
        /// </summary>
        private SmsOrderProducts _packs;
        /// <summary>
        /// ID placówki, którą zamawia zakupy
        /// </summary>
        private int _instituteId;

        /// <summary>
        /// Filled in ShowChooseDialog with one entry per pack returned by the service, each
        /// starting at amount zero.
        /// </summary>
        private List<SmsPackOrder> _packsOrders;

        /// <summary>
        /// Set to 1 while the basket page is shown and to 2 on the address page. Both button
        /// handlers branch on it and switch it.
        /// </summary>
        private int _currentStep;

        /// <summary>
        /// Code of the order sent to the service. GetCurrentOrder replaces it with a fresh value,
        /// and btOk_Click then builds the payment address from it, so the two must run in that
        /// order.
        /// </summary>
        private string _guid=string.Empty;
        #endregion

        #region Konstruktor
        /// <summary>
        /// Konstruktor dla komponentu
        /// </summary>
        public BuySmsForm()
        {
            // Only builds the controls; no packs or user data are loaded until ShowChooseDialog
            // runs.
            InitializeComponent();
        }
        #endregion
        #region Metody
        /// <summary>
        /// Metoda służąca do wyświetlenia okna dialogowego dotyczącego zakupu nowych smsów
        /// </summary>
        /// <returns></returns>
        public DialogResult ShowChooseDialog(int instituteId)
        {
            try
            {
                // Each call restarts at the basket step, so reopening the same instance does not
                // resume on the address page.
                _currentStep = 1;
                //-> Inicjalizacja danych
                _instituteId = instituteId;

                var response = BckServicePipeManager.GetSmsPacks();

                // A non-empty Message marks a failed fetch. The message is shown, the form is
                // never opened, and Cancel is returned.
                if (!string.IsNullOrEmpty(response.Message))
                {
                    MpMessageBox.Show(response.Message, "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return DialogResult.Cancel;
                }

                // AdditionalObject carries the pack list; the cast assumes the response holds a
                // SmsOrderProducts there.
                _packs = (SmsOrderProducts)response.AdditionalObject;
                // The designer leaves the navigator on the second page, so the basket page is
                // selected explicitly.
                kryptonNavigator1.SelectedPage = kryptonPage1;
                // The designer hides both panels, so the pack grid and the basket appear only
                // after the packs are loaded.
                kryptonPanel5.Visible = kryptonPanel6.Visible = true;
                _packsOrders = new List<SmsPackOrder>();
                kryptonNavigator1.SelectedPage = kryptonPage1;

                //-> Panel danych użytkownia
                LoadUserData();


                //-> Zamówione produkty
                lbTotalPriceValue.Visible = lbTotalPrice.Visible = kryptonBorderEdge2.Visible = false;

                foreach (SingleSmsPack pack in _packs.Packs)
                {
                    // Each pack gets an entry with Amount 0 and a reference to the pack itself.
                    _packsOrders.Add(new SmsPackOrder()
                    {
                        Amount = 0,
                        Pack = pack
                    });
                }

                clName.DataPropertyName = "Name";
                
                clPrice.DataPropertyName = "Price";
                clAdd.Image = MPIcons.add_Plus_Green;
                // Binding to the pack list fills the rows. Each row's DataBoundItem is then the
                // SingleSmsPack that dgPacks_CellClick reads.
                dgPacks.DataSource = _packs.Packs;


                // The first order code. GetCurrentOrder replaces it before the order is sent.
                _guid = Guid.NewGuid().ToString();
                
               
                
                // Blocks until the form closes. Any exception in the setup above is logged and
                // reported as Cancel instead.
                return ShowDialog();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in BuySmsForm.ShowChooseDialog");
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Collects both address blocks into the object that ProductsOrderingManager saves, so that
        /// LoadUserData can prefill them next time. Returns null if reading the controls throws.
        /// </summary>
        private OrderUserData GetUserData()
        {
            try
            {
                var userData=new OrderUserData();
                string transcode = string.Empty;
                string transcode2 = string.Empty;

                //-> Odbierajacy
                if (!string.IsNullOrEmpty(tbPostPart1.Text) && !string.IsNullOrEmpty(tbPostPart2.Text))
                {
                    // The code is joined only when both parts are filled, e.g. '12' and '345' give
                    // '12-345'. Otherwise the stored code stays empty.
                    transcode = tbPostPart1.Text + "-" + tbPostPart2.Text;
                }

                //-> Zaplacajacy
                if (!string.IsNullOrEmpty(tbPostPartOne2.Text) && !string.IsNullOrEmpty(tbPostPartTwo2.Text))
                {
                    transcode2 = tbPostPartOne2.Text + "-" + tbPostPartTwo2.Text;
                }


                userData.Name=tbName.Text;
                userData.Surname  = tbSurname.Text;
                userData.Street =tbStreet.Text;
                userData.House = tbHouse.Text;
                userData.Flat = tbFlat.Text;
                userData.City = tbCity.Text;
                userData.PostCode = transcode;
                userData.PostCodeBill = transcode2;
                userData.Phone =tbPhone.Text;
                userData.Mail =  tbMail.Text;

                // The invoice fields are stored whatever the checkbox state, so an invoice address
                // typed earlier is still there if the box is unchecked later.
                userData.UseSameData = cbSameData.Checked;
                //-> Jezeli dane odbioru faktury to co odbiorcy
                userData.NameBill = tbName2.Text;
                userData.SurnameBill =   tbSurname2.Text;
                userData.StreetBill = tbStreet2.Text;
                userData.HouseBill = tbHouse2.Text;
                userData.FlatBill = tbFlat2.Text;
                userData.CityBill = tbCity2.Text;
                userData.PhoneBill = tbPhone2.Text;
                userData.MailBill = tbMail2.Text;
                return userData;
            }
            catch (Exception ecc)
            {
                SelteTix.SelteTix.LogError(ecc, "Error in BuySmsForm.GetUserData");
                return null;
            }


        }

        /// <summary>
        /// Metoda służąca do załadowania danych wprowadzonych przez użytkownika
        /// </summary>
        private void LoadUserData()
        {
            try
            {
                // Returns the data saved earlier for this institute. When it is null, the fields
                // keep their designer defaults.
                var data = ProductsOrderingManager.GetUserData(_instituteId);
                if (data != null)
                {
                    string transcode = string.Empty;
                    string transcode2 = string.Empty;
                    string transcodepart2=string.Empty;
                    string transcode2part2 = string.Empty;
                    //-> Info Odbierajacego
                    if(data.PostCode.Contains("-"))
                    {
                        // Splits at the first dash, e.g. '12-345' gives '12' and '345'. A code
                        // without a dash leaves both boxes empty.
                        transcode = data.PostCode.Substring(0, data.PostCode.IndexOf("-"));
                        transcodepart2 = data.PostCode.Substring(data.PostCode.IndexOf("-") + 1);
                    }
                    //-> info Płacącego
                    if (data.PostCodeBill!=null && data.PostCodeBill.Contains("-"))
                    {
                        transcode2 = data.PostCodeBill.Substring(0, data.PostCodeBill.IndexOf("-"));
                        transcode2part2 = data.PostCodeBill.Substring(data.PostCodeBill.IndexOf("-") + 1);
                    }

                    tbName.Text = data.Name;
                    tbSurname.Text = data.Surname;
                    tbStreet.Text = data.Street;
                    tbHouse.Text = data.House;
                    tbFlat.Text = data.Flat;
                    tbCity.Text = data.City;
                    tbPostPart1.Text = transcode;
                    tbPostPart2.Text = transcodepart2;
                    tbPhone.Text = data.Phone;
                    tbMail.Text = data.Mail;
                    // Setting this raises cbSameData_CheckedChanged, which enables or disables the
                    // invoice panel to match.
                    cbSameData.Checked = data.UseSameData;

                    //-> Jezeli dane odbioru faktury to co odbiorcy
                    tbName2.Text = data.NameBill;
                    tbSurname2.Text = data.SurnameBill;
                    tbStreet2.Text = data.StreetBill;
                    tbHouse2.Text = data.HouseBill;
                    tbFlat2.Text = data.FlatBill;
                    tbCity2.Text = data.CityBill;
                    tbPostPartOne2.Text = transcode2;
                    tbPostPartTwo2.Text = transcode2part2;
                    tbPhone2.Text = data.PhoneBill;
                    tbMail2.Text = data.MailBill;
                }


            }
            catch(Exception ex)
            {
                // Failures are only logged. The dialog still opens with whatever fields were
                // already filled.
                SelteTix.SelteTix.LogError(ex, "Error in BuySmsForm.LoadUserData");
            }
        }


        /// <summary>
        /// Removes the basket line whose Id matches and refreshes the total; an unknown id only
        /// refreshes it. The method is public, and the form passes itself to each SingleOrder it
        /// creates.
        /// </summary>
        public void DeleteItem(int itemId)
        {
            try
            {
                // Cast throws if pnlOrders ever holds a control that is not a SingleOrder. The
                // exception is then caught and logged below.
                var orderToDelete =
                    pnlOrders.Controls.Cast<SingleOrder>().Where(c => c.Id == itemId).FirstOrDefault();
                if (orderToDelete != null)
                {
                    pnlOrders.Controls.Remove(orderToDelete);
                }

                UpdateTotalPrice();
            }
            catch (Exception ecc)
            {
                SelteTix.SelteTix.LogError(ecc, "Error in BuySmsForm.DeleteItem");
            }
        }


        /// <summary>
        /// Sums TotalPrice over all basket lines, then shows or hides the total row and the basket
        /// panel together. An empty basket gives 0.00 and the empty-basket caption.
        /// </summary>
        public void UpdateTotalPrice()
        {
            try
            {
                decimal total = 0;
                foreach (SingleOrder order in pnlOrders.Controls.Cast<SingleOrder>())
                {
                    total += order.TotalPrice;
                }
                // Two decimals in the current culture, e.g. 10.5 plus 20 gives '30.50 zł' or
                // '30,50 zł'.
                lbTotalPriceValue.Text = total.ToString("0.00") + " zł";
                if (pnlOrders.Controls.Count > 0)
                {
                    kryptonBorderEdge2.Visible = lbTotalPrice.Visible = lbTotalPriceValue.Visible= pnlOrders.Visible=true;
                    clBasketStatus.Text = "Zawartość Twojego koszyka";
                }
                else
                {
                    kryptonBorderEdge2.Visible = lbTotalPrice.Visible = lbTotalPriceValue.Visible= pnlOrders.Visible= false;
                    clBasketStatus.Text = "Twój koszyk jest pusty";
                }
                

            }
            catch (Exception ecc)
            {
                SelteTix.SelteTix.LogError(ecc, "Error in BuySmsForm.UpdateTotalPrice");
            }
        }

        #endregion
        #region Zdarzenia
        private void dgPacks_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only the add-image column acts; clicks on other columns are ignored.
                if (e.ColumnIndex == clAdd.Index)
                {
                    var pac = (SingleSmsPack)dgPacks.Rows[e.RowIndex].DataBoundItem;
                    // Keeps one SingleOrder per pack Id. A first click adds a new line docked at
                    // the top of pnlOrders, and later clicks raise that line's quantity instead.
                    if (pnlOrders.Controls.Cast<SingleOrder>().Where(c => c.Id == pac.Id).Count() == 0)
                    {
                        var order = new SingleOrder(this, pac);
                        order.Dock = DockStyle.Top;
                        pnlOrders.Controls.Add(order);
                        UpdateTotalPrice();
                    }
                    else
                    {
                        var selected = pnlOrders.Controls.Cast<SingleOrder>().Where(c => c.Id == pac.Id).FirstOrDefault();
                        selected.AddQuantity();

                    }
                }

            }
            catch (Exception ecc)
            {
                SelteTix.SelteTix.LogError(ecc, "Error in BuySmsForm.dgPacks_CellClick");
            }
        }

        #endregion

        #region Obsługa zamówienia

        /// <summary>
        /// Snapshot of each basket line's SelectedOrder, in control order. Any failure yields an
        /// empty list rather than an exception.
        /// </summary>
        private List<SmsPackOrder> Order
        {
            get
            {
                try
                {
                    List<SmsPackOrder> result = new List<SmsPackOrder>();
                    foreach (SingleOrder order in pnlOrders.Controls.Cast<SingleOrder>())
                    {
                        result.Add(order.SelectedOrder);
                    }
                    return result;
                }
                catch
                {
                    return new List<SmsPackOrder>();
                }
            }
        }

        #endregion

        private void btCancel_Click(object sender, EventArgs e)
        {
            // On the basket page this button cancels the dialog. On the address page it acts as
            // 'back', returning to the basket and restoring the step-1 captions.
            if (_currentStep == 1)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (_currentStep == 2)
            {
                _currentStep = 1;
                kryptonNavigator1.SelectedPage = kryptonPage1;
                btCancel.Text = "anuluj";
                btOk.Text = "dalej";
            }
        }

        #region Zamknięcie okna i wysłanie zamówienia

        /// <summary>
        /// Builds the request for the service from the client fields, the invoice fields and the
        /// basket lines. Returns null if anything throws.
        /// </summary>
        private SmsOrder GetCurrentOrder()
        {
            try
            {
                SmsOrder order = new SmsOrder();
                order.ClientCity = tbCity.Text;
                order.ClientFlatNo = tbFlat.Text;
                order.ClientHomeNo = tbHouse.Text;
                order.ClientMail = tbMail.Text;
                order.ClientName = tbName.Text;
                order.ClientPhone = tbPhone.Text;
                // Both parts are joined even when empty. btOk_Click calls this only after
                // ValidateData has required both parts.
                order.ClientPostCode = string.Format("{0}-{1}", tbPostPart1.Text, tbPostPart2.Text);
                order.ClientStreet = tbStreet.Text;
                order.ClientSurname = tbSurname.Text;
                order.Code = Guid.NewGuid().ToString();

                //-> sprawdzamy czy dane do faktury są te same, co odbiorcy
                if (!cbSameData.Checked)
                {
                    // With the checkbox unchecked, the second block is used, including the NIP.
                    // Otherwise the client address is copied and the NIP is left empty.
                    order.InvoiceCity = tbCity2.Text;
                    order.InvoiceFlatNo = tbFlat2.Text;
                    order.InvoiceHomeNo = tbHouse2.Text;
                    order.InvoiceMail = tbMail2.Text;
                    order.InvoiceName = tbName2.Text;
                    order.InvoiceNip = tbNip2.Text;
                    order.InvoicePhone = tbPhone2.Text;
                    order.InvoicePostCode = string.Format("{0}-{1}", tbPostPartOne2.Text, tbPostPartTwo2.Text);
                    order.InvoiceStreet = tbStreet2.Text;
                    order.InvoiceSurname = tbSurname2.Text;
                }
                else
                {
                    order.InvoiceCity = tbCity.Text;
                    order.InvoiceFlatNo = tbFlat.Text;
                    order.InvoiceHomeNo = tbHouse.Text;
                    order.InvoiceMail = tbMail.Text;
                    order.InvoiceNip = string.Empty;
                    order.InvoiceName = tbName.Text;
                    order.InvoicePhone = tbPhone.Text;
                    order.InvoicePostCode = string.Format("{0}-{1}", tbPostPart1.Text, tbPostPart2.Text);
                    order.InvoiceStreet = tbStreet.Text;
                    order.InvoiceSurname = tbSurname.Text;
                }

                order.LocalInstituteId = _instituteId;
                // This fresh code overrides the one set above and is kept in _guid so the payment
                // address can refer to the same order.
                _guid = Guid.NewGuid().ToString();
                order.Code = _guid;
                //-> Składowe zamówienia
                List<OrderedSmsPack> sPacks = new List<OrderedSmsPack>();
                int totalAmount = 0;
                foreach (SingleOrder orderLine in pnlOrders.Controls.Cast<SingleOrder>())
                {
                    sPacks.Add(new OrderedSmsPack()
                    {
                        Amount = orderLine.SelectedOrder.Amount,
                        Id = orderLine.SelectedOrder.Pack.Id
                    });
                    // TotalAmount counts units, not lines: 2 of a pack whose Amount is 100 adds
                    // 200.
                    totalAmount += orderLine.SelectedOrder.Amount * orderLine.SelectedOrder.Pack.Amount;
                }
                //-> ilość sztuk zamawianego towaru
                order.TotalAmount = totalAmount;
                order.Order = sPacks.ToArray();
                return order;
            }
            catch (Exception ecc)
            {
                SelteTix.SelteTix.LogError(ecc, "Error in BuySmsForm.GetCurrentOrder");
                return null;
            }
        }

        /// <summary>
        /// Checks that every client field is filled. When the invoice address differs, it also
        /// checks every invoice field, including the NIP. Only emptiness is tested, not format.
        /// </summary>
        private bool ValidateData()
        {
            try
            {

                if (string.IsNullOrEmpty(tbName.Text) || string.IsNullOrEmpty(tbSurname.Text) ||
                    string.IsNullOrEmpty(tbStreet.Text) ||
                    string.IsNullOrEmpty(tbHouse.Text) ||
                    string.IsNullOrEmpty(tbCity.Text) ||
                    string.IsNullOrEmpty(tbPostPart1.Text) || string.IsNullOrEmpty(tbPostPart2.Text) ||
                    string.IsNullOrEmpty(tbPhone.Text) ||
                    string.IsNullOrEmpty(tbMail.Text) ||
                    ((!cbSameData.Checked) && (string.IsNullOrEmpty(tbName2.Text) ||
                    string.IsNullOrEmpty(tbSurname2.Text) ||
                    string.IsNullOrEmpty(tbStreet2.Text) ||
                    string.IsNullOrEmpty(tbHouse2.Text) ||
                    string.IsNullOrEmpty(tbCity2.Text) ||
                    string.IsNullOrEmpty(tbPostPartOne2.Text) || string.IsNullOrEmpty(tbPostPartTwo2.Text)
                    ||
                    string.IsNullOrEmpty(tbPhone2.Text) ||
                    string.IsNullOrEmpty(tbMail2.Text) ||
                    string.IsNullOrEmpty(tbNip2.Text))
                    ))
                {
                    // Each warning icon next to a field is shown exactly when that field is empty.
                    wnName.Visible = string.IsNullOrEmpty(tbName.Text);
                    wnSurname.Visible = string.IsNullOrEmpty(tbSurname.Text);

                    wnStreet.Visible = string.IsNullOrEmpty(tbStreet.Text);
                    wnHouse.Visible = string.IsNullOrEmpty(tbHouse.Text);
                    wnCity.Visible = string.IsNullOrEmpty(tbCity.Text);
                    wnTranscode.Visible = string.IsNullOrEmpty(tbPostPart1.Text) || string.IsNullOrEmpty(tbPostPart2.Text);
                    wnPhone.Visible = string.IsNullOrEmpty(tbPhone.Text);
                    wnMail.Visible = string.IsNullOrEmpty(tbMail.Text);
                    if (!cbSameData.Checked)
                    {
                        wnInvName.Visible = string.IsNullOrEmpty(tbName2.Text);
                        wnInvSurname.Visible = string.IsNullOrEmpty(tbSurname2.Text);

                        wnInvStreet.Visible = string.IsNullOrEmpty(tbStreet2.Text);
                        wnInvHouse.Visible = string.IsNullOrEmpty(tbHouse2.Text);
                        wnInvCity.Visible = string.IsNullOrEmpty(tbCity2.Text);
                        wnInvCode.Visible = string.IsNullOrEmpty(tbPostPartOne2.Text) ||
                                            string.IsNullOrEmpty(tbPostPartTwo2.Text);
                        wnInvPhone.Visible = string.IsNullOrEmpty(tbPhone2.Text);
                        wnInvMail.Visible = string.IsNullOrEmpty(tbMail2.Text);
                        wnInvNip.Visible = string.IsNullOrEmpty(tbNip2.Text);
                    }
                    else
                    {
                        // With the checkbox checked, the invoice block is not checked, so invoice
                        // warnings left from an earlier attempt are cleared.
                        wnInvName.Visible = wnInvSurname.Visible = wnInvStreet.Visible = wnInvHouse.Visible = wnInvCity.Visible = wnInvCode.Visible = wnInvPhone.Visible = wnInvMail.Visible = wnInvNip.Visible = false;
                    }
                    MpMessageBox.Show("Uzupełnij poprawnie wymagane dane", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                // On success, every warning from an earlier failed attempt is hidden.
                wnInvName.Visible = wnInvSurname.Visible = wnInvStreet.Visible = wnInvHouse.Visible = wnInvCity.Visible = wnInvCode.Visible = wnInvPhone.Visible = wnInvMail.Visible = wnInvNip.Visible = false;
                wnName.Visible = wnSurname.Visible = wnStreet.Visible = wnHouse.Visible = wnCity.Visible = wnTranscode.Visible = wnPhone.Visible = wnMail.Visible = false;
                return true;
            }
            catch (Exception ecc)
            {
                SelteTix.SelteTix.LogError(ecc, "Error in BuySmsForm.ValidateData");
                return false;
            }


        }


        /// <summary>
        /// Step 1 moves to the address page. Step 2 validates, saves and submits the order.
        /// Exceptions are logged and leave the form on its current page.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (_currentStep == 1)
                {
                    // Leaving step 1 requires at least one basket line.
                    if (pnlOrders.Controls.Cast<SingleOrder>().Count() <= 0)
                    {
                        MpMessageBox.Show("Wybierz najpierw produkty do zamówienia", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    kryptonNavigator1.SelectedPage = kryptonPage2;
                    _currentStep = 2;
                    btCancel.Text = "wstecz";
                    btOk.Text = "przejdź do płatności";
                }
                else if (_currentStep == 2)
                {
                    if (!ValidateData()) return;


                    // The entered data is saved before the order is sent, so it is kept even if
                    // the service rejects the order.
                    ProductsOrderingManager.SaveUserData(GetUserData(), _instituteId);

                    // GetCurrentOrder sets _guid, which the payment address below reuses, so the
                    // order sent and the page opened share one code.
                    var response = BckServicePipeManager.MakeNewSmsOrder(GetCurrentOrder());
                    if (string.IsNullOrEmpty(response.Message))
                    {
                        // Opens the payment page for this order code with the system's default
                        // handler and closes the dialog. If the service returns an error message,
                        // the form stays open on step 2 instead.
                        Process.Start(string.Format("http://www.sklep.example/home/smspay?code={0}", _guid));
                        Close();
                    }
                    else
                    {
                        MpMessageBox.Show(response.Message, "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ecc)
            {
                SelteTix.SelteTix.LogError(ecc, "Error in BuySmsForm.btOk_Click");
            }

        }



        #endregion

        private void cbSameData_CheckedChanged(object sender, EventArgs e)
        {
            // The invoice fields can be edited only when the invoice data differs from the
            // recipient's.
            pnlAddData.Enabled = !cbSameData.Checked;
        }

        private void dgPacks_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }




    }
}
