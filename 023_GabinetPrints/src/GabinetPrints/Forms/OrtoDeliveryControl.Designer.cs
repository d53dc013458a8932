namespace GabinetPrints.Forms
{
    partial class OrtoDeliveryControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbCode1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbCode2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbName = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbNumberOfItems = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbIcdCode = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbAdditional = new renneMex.Controls.Controls.DefaultTextBox();
            this.cbPermament = new renneMex.Controls.Controls.DefaultCheckBox();
            this.cbRightside = new renneMex.Controls.Controls.DefaultCheckBox();
            this.cbLeftside = new renneMex.Controls.Controls.DefaultCheckBox();
            this.cbSideNotRequired = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbFarRightSphere = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbFarRightCyllinder = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbFarRightAxis = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbFarRightPrism = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbFarLeftSphere = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbFarLeftCyllinder = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbFarLeftAxis = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbFarLeftPrism = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel14 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbFarDistance = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel15 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbNearRightSphere = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel16 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbNearRightCyllinder = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel17 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbNearRightAxis = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel18 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbNearRightPrism = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel19 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbNearLeftSphere = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel20 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbNearLeftCyllinder = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel21 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbNearLeftAxis = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel22 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbNearLeftPrism = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel23 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbNearDistance = new renneMex.Controls.Controls.DefaultTextBox();
            this.SuspendLayout();
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Kod wyrobu";
            // 
            // tbCode1
            // 
            this.tbCode1.Location = new System.Drawing.Point(220, 0);
            this.tbCode1.Name = "tbCode1";
            this.tbCode1.Size = new System.Drawing.Size(40, 22);
            this.tbCode1.TabIndex = 1;
            // 
            // tbCode2
            // 
            this.tbCode2.Location = new System.Drawing.Point(265, 0);
            this.tbCode2.Name = "tbCode2";
            this.tbCode2.Size = new System.Drawing.Size(60, 22);
            this.tbCode2.TabIndex = 2;
            // 
            // defaultButton1
            // 
            this.defaultButton1.Location = new System.Drawing.Point(330, 0);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(120, 25);
            this.defaultButton1.TabIndex = 3;
            this.defaultButton1.Values.Text = "Wyszukaj wyrób";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.Location = new System.Drawing.Point(3, 31);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel2.TabIndex = 4;
            this.defaultLabel2.Values.Text = "Nazwa wyrobu";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(220, 28);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(300, 22);
            this.tbName.TabIndex = 5;
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.Location = new System.Drawing.Point(3, 59);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel3.TabIndex = 6;
            this.defaultLabel3.Values.Text = "Liczba sztuk";
            // 
            // tbNumberOfItems
            // 
            this.tbNumberOfItems.Location = new System.Drawing.Point(220, 56);
            this.tbNumberOfItems.Name = "tbNumberOfItems";
            this.tbNumberOfItems.Size = new System.Drawing.Size(300, 22);
            this.tbNumberOfItems.TabIndex = 7;
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.Location = new System.Drawing.Point(3, 87);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel4.TabIndex = 8;
            this.defaultLabel4.Values.Text = "Rozpoznanie (ICD-10)";
            // 
            // tbIcdCode
            // 
            this.tbIcdCode.Location = new System.Drawing.Point(220, 84);
            this.tbIcdCode.Name = "tbIcdCode";
            this.tbIcdCode.Size = new System.Drawing.Size(300, 22);
            this.tbIcdCode.TabIndex = 9;
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.Location = new System.Drawing.Point(3, 115);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel5.TabIndex = 10;
            this.defaultLabel5.Values.Text = "Informacje dodatkowe";
            // 
            // tbAdditional
            // 
            this.tbAdditional.Location = new System.Drawing.Point(220, 112);
            this.tbAdditional.Name = "tbAdditional";
            this.tbAdditional.Size = new System.Drawing.Size(300, 22);
            this.tbAdditional.TabIndex = 11;
            // 
            // cbPermament
            // 
            this.cbPermament.Location = new System.Drawing.Point(3, 143);
            this.cbPermament.Name = "cbPermament";
            this.cbPermament.Size = new System.Drawing.Size(200, 20);
            this.cbPermament.TabIndex = 12;
            this.cbPermament.Values.Text = "Zaopatrzenie stałe";
            // 
            // cbRightside
            // 
            this.cbRightside.Location = new System.Drawing.Point(3, 171);
            this.cbRightside.Name = "cbRightside";
            this.cbRightside.Size = new System.Drawing.Size(200, 20);
            this.cbRightside.TabIndex = 13;
            this.cbRightside.Values.Text = "Strona prawa";
            // 
            // cbLeftside
            // 
            this.cbLeftside.Location = new System.Drawing.Point(3, 199);
            this.cbLeftside.Name = "cbLeftside";
            this.cbLeftside.Size = new System.Drawing.Size(200, 20);
            this.cbLeftside.TabIndex = 14;
            this.cbLeftside.Values.Text = "Strona lewa";
            // 
            // cbSideNotRequired
            // 
            this.cbSideNotRequired.Location = new System.Drawing.Point(3, 227);
            this.cbSideNotRequired.Name = "cbSideNotRequired";
            this.cbSideNotRequired.Size = new System.Drawing.Size(200, 20);
            this.cbSideNotRequired.TabIndex = 15;
            this.cbSideNotRequired.Values.Text = "Strona nie wymagana";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.Location = new System.Drawing.Point(3, 255);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel6.TabIndex = 16;
            this.defaultLabel6.Values.Text = "Dal: prawe sfera";
            // 
            // tbFarRightSphere
            // 
            this.tbFarRightSphere.Location = new System.Drawing.Point(220, 252);
            this.tbFarRightSphere.Name = "tbFarRightSphere";
            this.tbFarRightSphere.Size = new System.Drawing.Size(300, 22);
            this.tbFarRightSphere.TabIndex = 17;
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.Location = new System.Drawing.Point(3, 283);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel7.TabIndex = 18;
            this.defaultLabel7.Values.Text = "Dal: prawe cylinder";
            // 
            // tbFarRightCyllinder
            // 
            this.tbFarRightCyllinder.Location = new System.Drawing.Point(220, 280);
            this.tbFarRightCyllinder.Name = "tbFarRightCyllinder";
            this.tbFarRightCyllinder.Size = new System.Drawing.Size(300, 22);
            this.tbFarRightCyllinder.TabIndex = 19;
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.Location = new System.Drawing.Point(3, 311);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel8.TabIndex = 20;
            this.defaultLabel8.Values.Text = "Dal: prawe oś";
            // 
            // tbFarRightAxis
            // 
            this.tbFarRightAxis.Location = new System.Drawing.Point(220, 308);
            this.tbFarRightAxis.Name = "tbFarRightAxis";
            this.tbFarRightAxis.Size = new System.Drawing.Size(300, 22);
            this.tbFarRightAxis.TabIndex = 21;
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.Location = new System.Drawing.Point(3, 339);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel9.TabIndex = 22;
            this.defaultLabel9.Values.Text = "Dal: prawe pryzmat";
            // 
            // tbFarRightPrism
            // 
            this.tbFarRightPrism.Location = new System.Drawing.Point(220, 336);
            this.tbFarRightPrism.Name = "tbFarRightPrism";
            this.tbFarRightPrism.Size = new System.Drawing.Size(300, 22);
            this.tbFarRightPrism.TabIndex = 23;
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.Location = new System.Drawing.Point(3, 367);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel10.TabIndex = 24;
            this.defaultLabel10.Values.Text = "Dal: lewe sfera";
            // 
            // tbFarLeftSphere
            // 
            this.tbFarLeftSphere.Location = new System.Drawing.Point(220, 364);
            this.tbFarLeftSphere.Name = "tbFarLeftSphere";
            this.tbFarLeftSphere.Size = new System.Drawing.Size(300, 22);
            this.tbFarLeftSphere.TabIndex = 25;
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.Location = new System.Drawing.Point(3, 395);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel11.TabIndex = 26;
            this.defaultLabel11.Values.Text = "Dal: lewe cylinder";
            // 
            // tbFarLeftCyllinder
            // 
            this.tbFarLeftCyllinder.Location = new System.Drawing.Point(220, 392);
            this.tbFarLeftCyllinder.Name = "tbFarLeftCyllinder";
            this.tbFarLeftCyllinder.Size = new System.Drawing.Size(300, 22);
            this.tbFarLeftCyllinder.TabIndex = 27;
            // 
            // defaultLabel12
            // 
            this.defaultLabel12.Location = new System.Drawing.Point(3, 423);
            this.defaultLabel12.Name = "defaultLabel12";
            this.defaultLabel12.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel12.TabIndex = 28;
            this.defaultLabel12.Values.Text = "Dal: lewe oś";
            // 
            // tbFarLeftAxis
            // 
            this.tbFarLeftAxis.Location = new System.Drawing.Point(220, 420);
            this.tbFarLeftAxis.Name = "tbFarLeftAxis";
            this.tbFarLeftAxis.Size = new System.Drawing.Size(300, 22);
            this.tbFarLeftAxis.TabIndex = 29;
            // 
            // defaultLabel13
            // 
            this.defaultLabel13.Location = new System.Drawing.Point(3, 451);
            this.defaultLabel13.Name = "defaultLabel13";
            this.defaultLabel13.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel13.TabIndex = 30;
            this.defaultLabel13.Values.Text = "Dal: lewe pryzmat";
            // 
            // tbFarLeftPrism
            // 
            this.tbFarLeftPrism.Location = new System.Drawing.Point(220, 448);
            this.tbFarLeftPrism.Name = "tbFarLeftPrism";
            this.tbFarLeftPrism.Size = new System.Drawing.Size(300, 22);
            this.tbFarLeftPrism.TabIndex = 31;
            // 
            // defaultLabel14
            // 
            this.defaultLabel14.Location = new System.Drawing.Point(3, 479);
            this.defaultLabel14.Name = "defaultLabel14";
            this.defaultLabel14.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel14.TabIndex = 32;
            this.defaultLabel14.Values.Text = "Dal: rozstaw";
            // 
            // tbFarDistance
            // 
            this.tbFarDistance.Location = new System.Drawing.Point(220, 476);
            this.tbFarDistance.Name = "tbFarDistance";
            this.tbFarDistance.Size = new System.Drawing.Size(300, 22);
            this.tbFarDistance.TabIndex = 33;
            // 
            // defaultLabel15
            // 
            this.defaultLabel15.Location = new System.Drawing.Point(3, 507);
            this.defaultLabel15.Name = "defaultLabel15";
            this.defaultLabel15.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel15.TabIndex = 34;
            this.defaultLabel15.Values.Text = "Bliż: prawe sfera";
            // 
            // tbNearRightSphere
            // 
            this.tbNearRightSphere.Location = new System.Drawing.Point(220, 504);
            this.tbNearRightSphere.Name = "tbNearRightSphere";
            this.tbNearRightSphere.Size = new System.Drawing.Size(300, 22);
            this.tbNearRightSphere.TabIndex = 35;
            // 
            // defaultLabel16
            // 
            this.defaultLabel16.Location = new System.Drawing.Point(3, 535);
            this.defaultLabel16.Name = "defaultLabel16";
            this.defaultLabel16.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel16.TabIndex = 36;
            this.defaultLabel16.Values.Text = "Bliż: prawe cylinder";
            // 
            // tbNearRightCyllinder
            // 
            this.tbNearRightCyllinder.Location = new System.Drawing.Point(220, 532);
            this.tbNearRightCyllinder.Name = "tbNearRightCyllinder";
            this.tbNearRightCyllinder.Size = new System.Drawing.Size(300, 22);
            this.tbNearRightCyllinder.TabIndex = 37;
            // 
            // defaultLabel17
            // 
            this.defaultLabel17.Location = new System.Drawing.Point(3, 563);
            this.defaultLabel17.Name = "defaultLabel17";
            this.defaultLabel17.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel17.TabIndex = 38;
            this.defaultLabel17.Values.Text = "Bliż: prawe oś";
            // 
            // tbNearRightAxis
            // 
            this.tbNearRightAxis.Location = new System.Drawing.Point(220, 560);
            this.tbNearRightAxis.Name = "tbNearRightAxis";
            this.tbNearRightAxis.Size = new System.Drawing.Size(300, 22);
            this.tbNearRightAxis.TabIndex = 39;
            // 
            // defaultLabel18
            // 
            this.defaultLabel18.Location = new System.Drawing.Point(3, 591);
            this.defaultLabel18.Name = "defaultLabel18";
            this.defaultLabel18.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel18.TabIndex = 40;
            this.defaultLabel18.Values.Text = "Bliż: prawe pryzmat";
            // 
            // tbNearRightPrism
            // 
            this.tbNearRightPrism.Location = new System.Drawing.Point(220, 588);
            this.tbNearRightPrism.Name = "tbNearRightPrism";
            this.tbNearRightPrism.Size = new System.Drawing.Size(300, 22);
            this.tbNearRightPrism.TabIndex = 41;
            // 
            // defaultLabel19
            // 
            this.defaultLabel19.Location = new System.Drawing.Point(3, 619);
            this.defaultLabel19.Name = "defaultLabel19";
            this.defaultLabel19.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel19.TabIndex = 42;
            this.defaultLabel19.Values.Text = "Bliż: lewe sfera";
            // 
            // tbNearLeftSphere
            // 
            this.tbNearLeftSphere.Location = new System.Drawing.Point(220, 616);
            this.tbNearLeftSphere.Name = "tbNearLeftSphere";
            this.tbNearLeftSphere.Size = new System.Drawing.Size(300, 22);
            this.tbNearLeftSphere.TabIndex = 43;
            // 
            // defaultLabel20
            // 
            this.defaultLabel20.Location = new System.Drawing.Point(3, 647);
            this.defaultLabel20.Name = "defaultLabel20";
            this.defaultLabel20.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel20.TabIndex = 44;
            this.defaultLabel20.Values.Text = "Bliż: lewe cylinder";
            // 
            // tbNearLeftCyllinder
            // 
            this.tbNearLeftCyllinder.Location = new System.Drawing.Point(220, 644);
            this.tbNearLeftCyllinder.Name = "tbNearLeftCyllinder";
            this.tbNearLeftCyllinder.Size = new System.Drawing.Size(300, 22);
            this.tbNearLeftCyllinder.TabIndex = 45;
            // 
            // defaultLabel21
            // 
            this.defaultLabel21.Location = new System.Drawing.Point(3, 675);
            this.defaultLabel21.Name = "defaultLabel21";
            this.defaultLabel21.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel21.TabIndex = 46;
            this.defaultLabel21.Values.Text = "Bliż: lewe oś";
            // 
            // tbNearLeftAxis
            // 
            this.tbNearLeftAxis.Location = new System.Drawing.Point(220, 672);
            this.tbNearLeftAxis.Name = "tbNearLeftAxis";
            this.tbNearLeftAxis.Size = new System.Drawing.Size(300, 22);
            this.tbNearLeftAxis.TabIndex = 47;
            // 
            // defaultLabel22
            // 
            this.defaultLabel22.Location = new System.Drawing.Point(3, 703);
            this.defaultLabel22.Name = "defaultLabel22";
            this.defaultLabel22.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel22.TabIndex = 48;
            this.defaultLabel22.Values.Text = "Bliż: lewe pryzmat";
            // 
            // tbNearLeftPrism
            // 
            this.tbNearLeftPrism.Location = new System.Drawing.Point(220, 700);
            this.tbNearLeftPrism.Name = "tbNearLeftPrism";
            this.tbNearLeftPrism.Size = new System.Drawing.Size(300, 22);
            this.tbNearLeftPrism.TabIndex = 49;
            // 
            // defaultLabel23
            // 
            this.defaultLabel23.Location = new System.Drawing.Point(3, 731);
            this.defaultLabel23.Name = "defaultLabel23";
            this.defaultLabel23.Size = new System.Drawing.Size(210, 20);
            this.defaultLabel23.TabIndex = 50;
            this.defaultLabel23.Values.Text = "Bliż: rozstaw";
            // 
            // tbNearDistance
            // 
            this.tbNearDistance.Location = new System.Drawing.Point(220, 728);
            this.tbNearDistance.Name = "tbNearDistance";
            this.tbNearDistance.Size = new System.Drawing.Size(300, 22);
            this.tbNearDistance.TabIndex = 51;
            // 
            // OrtoDeliveryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.tbCode1);
            this.Controls.Add(this.tbCode2);
            this.Controls.Add(this.defaultButton1);
            this.Controls.Add(this.defaultLabel2);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.defaultLabel3);
            this.Controls.Add(this.tbNumberOfItems);
            this.Controls.Add(this.defaultLabel4);
            this.Controls.Add(this.tbIcdCode);
            this.Controls.Add(this.defaultLabel5);
            this.Controls.Add(this.tbAdditional);
            this.Controls.Add(this.cbPermament);
            this.Controls.Add(this.cbRightside);
            this.Controls.Add(this.cbLeftside);
            this.Controls.Add(this.cbSideNotRequired);
            this.Controls.Add(this.defaultLabel6);
            this.Controls.Add(this.tbFarRightSphere);
            this.Controls.Add(this.defaultLabel7);
            this.Controls.Add(this.tbFarRightCyllinder);
            this.Controls.Add(this.defaultLabel8);
            this.Controls.Add(this.tbFarRightAxis);
            this.Controls.Add(this.defaultLabel9);
            this.Controls.Add(this.tbFarRightPrism);
            this.Controls.Add(this.defaultLabel10);
            this.Controls.Add(this.tbFarLeftSphere);
            this.Controls.Add(this.defaultLabel11);
            this.Controls.Add(this.tbFarLeftCyllinder);
            this.Controls.Add(this.defaultLabel12);
            this.Controls.Add(this.tbFarLeftAxis);
            this.Controls.Add(this.defaultLabel13);
            this.Controls.Add(this.tbFarLeftPrism);
            this.Controls.Add(this.defaultLabel14);
            this.Controls.Add(this.tbFarDistance);
            this.Controls.Add(this.defaultLabel15);
            this.Controls.Add(this.tbNearRightSphere);
            this.Controls.Add(this.defaultLabel16);
            this.Controls.Add(this.tbNearRightCyllinder);
            this.Controls.Add(this.defaultLabel17);
            this.Controls.Add(this.tbNearRightAxis);
            this.Controls.Add(this.defaultLabel18);
            this.Controls.Add(this.tbNearRightPrism);
            this.Controls.Add(this.defaultLabel19);
            this.Controls.Add(this.tbNearLeftSphere);
            this.Controls.Add(this.defaultLabel20);
            this.Controls.Add(this.tbNearLeftCyllinder);
            this.Controls.Add(this.defaultLabel21);
            this.Controls.Add(this.tbNearLeftAxis);
            this.Controls.Add(this.defaultLabel22);
            this.Controls.Add(this.tbNearLeftPrism);
            this.Controls.Add(this.defaultLabel23);
            this.Controls.Add(this.tbNearDistance);
            this.Name = "OrtoDeliveryControl";
            this.Size = new System.Drawing.Size(644, 523);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultTextBox tbCode1;
        private renneMex.Controls.Controls.DefaultTextBox tbCode2;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultTextBox tbName;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultTextBox tbNumberOfItems;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultTextBox tbIcdCode;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultTextBox tbAdditional;
        private renneMex.Controls.Controls.DefaultCheckBox cbPermament;
        private renneMex.Controls.Controls.DefaultCheckBox cbRightside;
        private renneMex.Controls.Controls.DefaultCheckBox cbLeftside;
        private renneMex.Controls.Controls.DefaultCheckBox cbSideNotRequired;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultTextBox tbFarRightSphere;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultTextBox tbFarRightCyllinder;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
        private renneMex.Controls.Controls.DefaultTextBox tbFarRightAxis;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private renneMex.Controls.Controls.DefaultTextBox tbFarRightPrism;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel10;
        private renneMex.Controls.Controls.DefaultTextBox tbFarLeftSphere;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel11;
        private renneMex.Controls.Controls.DefaultTextBox tbFarLeftCyllinder;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel12;
        private renneMex.Controls.Controls.DefaultTextBox tbFarLeftAxis;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel13;
        private renneMex.Controls.Controls.DefaultTextBox tbFarLeftPrism;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel14;
        private renneMex.Controls.Controls.DefaultTextBox tbFarDistance;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel15;
        private renneMex.Controls.Controls.DefaultTextBox tbNearRightSphere;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel16;
        private renneMex.Controls.Controls.DefaultTextBox tbNearRightCyllinder;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel17;
        private renneMex.Controls.Controls.DefaultTextBox tbNearRightAxis;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel18;
        private renneMex.Controls.Controls.DefaultTextBox tbNearRightPrism;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel19;
        private renneMex.Controls.Controls.DefaultTextBox tbNearLeftSphere;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel20;
        private renneMex.Controls.Controls.DefaultTextBox tbNearLeftCyllinder;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel21;
        private renneMex.Controls.Controls.DefaultTextBox tbNearLeftAxis;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel22;
        private renneMex.Controls.Controls.DefaultTextBox tbNearLeftPrism;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel23;
        private renneMex.Controls.Controls.DefaultTextBox tbNearDistance;
    }
}
