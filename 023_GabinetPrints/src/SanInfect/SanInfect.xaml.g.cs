#pragma warning disable 1591

namespace SanInfect {
    #line 1 "..\..\..\PrintTemplates\SanInfect.xaml"
    using GabinetDAO.UIObjects.Visits;
    
    #line default
    #line hidden
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using System.Windows.Shapes;


    /// <summary>
    /// SanInfectA4
    /// </summary>
    public partial class SanInfectA4 : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        private bool _isBackgroundLoaded;
        
        #line 21 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.FlowDocumentReader reader;
        
        #line default
        #line hidden
        
        
        #line 22 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Documents.FlowDocument flowDocument;
        
        #line default
        #line hidden
        
        
        #line 25 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.Canvas MainCanvas;
        
        #line default
        #line hidden
        
        
        #line 26 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.Image bck;
        
        #line default
        #line hidden
        
        
        #line 29 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Shapes.Line Line1;
        
        #line default
        #line hidden
        
        
        #line 30 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Shapes.Line Line2;
        
        #line default
        #line hidden
        
        
        #line 33 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.Label To;
        
        #line default
        #line hidden
        
        
        #line 34 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.Label Base;
        
        #line default
        #line hidden
        
        
        #line 35 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.Label Nationality;
        
        #line default
        #line hidden
        
        
        #line 38 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.Label DocCity;
        
        #line default
        #line hidden
        
        
        #line 39 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.Label DocStreet;
        
        #line default
        #line hidden
        
        
        #line 40 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.Label DocHouse;
        
        #line default
        #line hidden
        
        
        #line 41 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.Label DocLocal;
        
        #line default
        #line hidden
        
        
        #line 42 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.Label DocPhoneDir;
        
        #line default
        #line hidden
        
        
        #line 43 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.Label DocPhone;
        
        #line default
        #line hidden
        
        
        #line 46 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBlock Icd;
        
        #line default
        #line hidden
        
        
        #line 48 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBlock Chemical;
        
        #line default
        #line hidden
        
        
        #line 50 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBlock WorkAddress;
        
        #line default
        #line hidden
        
        
        #line 52 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBlock HospitalAddress;
        
        #line default
        #line hidden
        
        
        #line 55 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox base1;
        
        #line default
        #line hidden
        
        
        #line 56 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox base2;
        
        #line default
        #line hidden
        
        
        #line 57 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox base3;
        
        #line default
        #line hidden
        
        
        #line 58 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox base4;
        
        #line default
        #line hidden
        
        
        #line 59 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox base5;
        
        #line default
        #line hidden
        
        
        #line 62 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox chem1;
        
        #line default
        #line hidden
        
        
        #line 63 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox chem2;
        
        #line default
        #line hidden
        
        
        #line 66 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox amb1;
        
        #line default
        #line hidden
        
        
        #line 67 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox amb2;
        
        #line default
        #line hidden
        
        
        #line 70 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox hosp1;
        
        #line default
        #line hidden
        
        
        #line 71 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox hosp2;
        
        #line default
        #line hidden
        
        
        #line 74 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spRegon;
        
        #line default
        #line hidden
        
        
        #line 75 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox regon1;
        
        #line default
        #line hidden
        
        
        #line 76 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox regon2;
        
        #line default
        #line hidden
        
        
        #line 77 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox regon3;
        
        #line default
        #line hidden
        
        
        #line 78 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox regon4;
        
        #line default
        #line hidden
        
        
        #line 79 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox regon5;
        
        #line default
        #line hidden
        
        
        #line 80 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox regon6;
        
        #line default
        #line hidden
        
        
        #line 81 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox regon7;
        
        #line default
        #line hidden
        
        
        #line 82 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox regon8;
        
        #line default
        #line hidden
        
        
        #line 83 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox regon9;
        
        #line default
        #line hidden
        
        
        #line 86 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spTeryt;
        
        #line default
        #line hidden
        
        
        #line 87 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox teryt1;
        
        #line default
        #line hidden
        
        
        #line 88 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox teryt2;
        
        #line default
        #line hidden
        
        
        #line 89 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox teryt3;
        
        #line default
        #line hidden
        
        
        #line 90 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox teryt4;
        
        #line default
        #line hidden
        
        
        #line 91 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox teryt5;
        
        #line default
        #line hidden
        
        
        #line 92 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox teryt6;
        
        #line default
        #line hidden
        
        
        #line 93 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox teryt7;
        
        #line default
        #line hidden
        
        
        #line 96 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spSubject;
        
        #line default
        #line hidden
        
        
        #line 97 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox subject1;
        
        #line default
        #line hidden
        
        
        #line 98 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox subject2;
        
        #line default
        #line hidden
        
        
        #line 101 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spSpecjal;
        
        #line default
        #line hidden
        
        
        #line 102 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox specjal1;
        
        #line default
        #line hidden
        
        
        #line 103 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox specjal2;
        
        #line default
        #line hidden
        
        
        #line 104 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox specjal3;
        
        #line default
        #line hidden
        
        
        #line 105 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox specjal4;
        
        #line default
        #line hidden
        
        
        #line 108 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spIcdCode;
        
        #line default
        #line hidden
        
        
        #line 109 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox icdCode1;
        
        #line default
        #line hidden
        
        
        #line 110 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox icdCode2;
        
        #line default
        #line hidden
        
        
        #line 111 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox icdCode3;
        
        #line default
        #line hidden
        
        
        #line 112 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox icdCode4;
        
        #line default
        #line hidden
        
        
        #line 115 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spDate;
        
        #line default
        #line hidden
        
        
        #line 116 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox date1;
        
        #line default
        #line hidden
        
        
        #line 117 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox date2;
        
        #line default
        #line hidden
        
        
        #line 118 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox date3;
        
        #line default
        #line hidden
        
        
        #line 119 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox date4;
        
        #line default
        #line hidden
        
        
        #line 120 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox date5;
        
        #line default
        #line hidden
        
        
        #line 121 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox date6;
        
        #line default
        #line hidden
        
        
        #line 124 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spPatientName;
        
        #line default
        #line hidden
        
        
        #line 125 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName1;
        
        #line default
        #line hidden
        
        
        #line 126 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName2;
        
        #line default
        #line hidden
        
        
        #line 127 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName3;
        
        #line default
        #line hidden
        
        
        #line 128 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName4;
        
        #line default
        #line hidden
        
        
        #line 129 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName5;
        
        #line default
        #line hidden
        
        
        #line 130 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName6;
        
        #line default
        #line hidden
        
        
        #line 131 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName7;
        
        #line default
        #line hidden
        
        
        #line 132 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName8;
        
        #line default
        #line hidden
        
        
        #line 133 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName9;
        
        #line default
        #line hidden
        
        
        #line 134 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName10;
        
        #line default
        #line hidden
        
        
        #line 135 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName11;
        
        #line default
        #line hidden
        
        
        #line 136 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName12;
        
        #line default
        #line hidden
        
        
        #line 137 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName13;
        
        #line default
        #line hidden
        
        
        #line 138 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName14;
        
        #line default
        #line hidden
        
        
        #line 139 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName15;
        
        #line default
        #line hidden
        
        
        #line 140 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName16;
        
        #line default
        #line hidden
        
        
        #line 141 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName17;
        
        #line default
        #line hidden
        
        
        #line 142 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName18;
        
        #line default
        #line hidden
        
        
        #line 143 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName19;
        
        #line default
        #line hidden
        
        
        #line 144 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName20;
        
        #line default
        #line hidden
        
        
        #line 145 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName21;
        
        #line default
        #line hidden
        
        
        #line 146 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName22;
        
        #line default
        #line hidden
        
        
        #line 147 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName23;
        
        #line default
        #line hidden
        
        
        #line 148 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName24;
        
        #line default
        #line hidden
        
        
        #line 149 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName25;
        
        #line default
        #line hidden
        
        
        #line 150 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName26;
        
        #line default
        #line hidden
        
        
        #line 151 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName27;
        
        #line default
        #line hidden
        
        
        #line 152 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName28;
        
        #line default
        #line hidden
        
        
        #line 153 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName29;
        
        #line default
        #line hidden
        
        
        #line 154 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName30;
        
        #line default
        #line hidden
        
        
        #line 155 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientName31;
        
        #line default
        #line hidden
        
        
        #line 158 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spPatientFirstName;
        
        #line default
        #line hidden
        
        
        #line 159 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName1;
        
        #line default
        #line hidden
        
        
        #line 160 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName2;
        
        #line default
        #line hidden
        
        
        #line 161 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName3;
        
        #line default
        #line hidden
        
        
        #line 162 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName4;
        
        #line default
        #line hidden
        
        
        #line 163 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName5;
        
        #line default
        #line hidden
        
        
        #line 164 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName6;
        
        #line default
        #line hidden
        
        
        #line 165 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName7;
        
        #line default
        #line hidden
        
        
        #line 166 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName8;
        
        #line default
        #line hidden
        
        
        #line 167 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName9;
        
        #line default
        #line hidden
        
        
        #line 168 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName10;
        
        #line default
        #line hidden
        
        
        #line 169 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName11;
        
        #line default
        #line hidden
        
        
        #line 170 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName12;
        
        #line default
        #line hidden
        
        
        #line 171 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName13;
        
        #line default
        #line hidden
        
        
        #line 172 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName14;
        
        #line default
        #line hidden
        
        
        #line 173 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName15;
        
        #line default
        #line hidden
        
        
        #line 174 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName16;
        
        #line default
        #line hidden
        
        
        #line 175 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName17;
        
        #line default
        #line hidden
        
        
        #line 176 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientFirstName18;
        
        #line default
        #line hidden
        
        
        #line 179 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spBirthDate;
        
        #line default
        #line hidden
        
        
        #line 180 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientBirthDate1;
        
        #line default
        #line hidden
        
        
        #line 181 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientBirthDate2;
        
        #line default
        #line hidden
        
        
        #line 182 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientBirthDate3;
        
        #line default
        #line hidden
        
        
        #line 183 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientBirthDate4;
        
        #line default
        #line hidden
        
        
        #line 184 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientBirthDate5;
        
        #line default
        #line hidden
        
        
        #line 185 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientBirthDate6;
        
        #line default
        #line hidden
        
        
        #line 186 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientBirthDate7;
        
        #line default
        #line hidden
        
        
        #line 187 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientBirthDate8;
        
        #line default
        #line hidden
        
        
        #line 190 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spPesel;
        
        #line default
        #line hidden
        
        
        #line 191 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientPesel1;
        
        #line default
        #line hidden
        
        
        #line 192 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientPesel2;
        
        #line default
        #line hidden
        
        
        #line 193 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientPesel3;
        
        #line default
        #line hidden
        
        
        #line 194 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientPesel4;
        
        #line default
        #line hidden
        
        
        #line 195 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientPesel5;
        
        #line default
        #line hidden
        
        
        #line 196 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientPesel6;
        
        #line default
        #line hidden
        
        
        #line 197 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientPesel7;
        
        #line default
        #line hidden
        
        
        #line 198 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientPesel8;
        
        #line default
        #line hidden
        
        
        #line 199 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientPesel9;
        
        #line default
        #line hidden
        
        
        #line 200 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientPesel10;
        
        #line default
        #line hidden
        
        
        #line 201 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientPesel11;
        
        #line default
        #line hidden
        
        
        #line 204 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spOtherDocument;
        
        #line default
        #line hidden
        
        
        #line 205 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientOtherDoc1;
        
        #line default
        #line hidden
        
        
        #line 206 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientOtherDoc2;
        
        #line default
        #line hidden
        
        
        #line 207 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientOtherDoc3;
        
        #line default
        #line hidden
        
        
        #line 208 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientOtherDoc4;
        
        #line default
        #line hidden
        
        
        #line 209 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientOtherDoc5;
        
        #line default
        #line hidden
        
        
        #line 210 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientOtherDoc6;
        
        #line default
        #line hidden
        
        
        #line 211 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientOtherDoc7;
        
        #line default
        #line hidden
        
        
        #line 212 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientOtherDoc8;
        
        #line default
        #line hidden
        
        
        #line 213 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientOtherDoc9;
        
        #line default
        #line hidden
        
        
        #line 214 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientOtherDoc10;
        
        #line default
        #line hidden
        
        
        #line 215 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientOtherDoc11;
        
        #line default
        #line hidden
        
        
        #line 216 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientOtherDoc12;
        
        #line default
        #line hidden
        
        
        #line 217 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientOtherDoc13;
        
        #line default
        #line hidden
        
        
        #line 220 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spSex;
        
        #line default
        #line hidden
        
        
        #line 221 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientSex1;
        
        #line default
        #line hidden
        
        
        #line 224 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spCodeOne;
        
        #line default
        #line hidden
        
        
        #line 225 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCodeOne1;
        
        #line default
        #line hidden
        
        
        #line 226 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCodeOne2;
        
        #line default
        #line hidden
        
        
        #line 227 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCodeOne3;
        
        #line default
        #line hidden
        
        
        #line 228 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCodeOne4;
        
        #line default
        #line hidden
        
        
        #line 229 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCodeOne5;
        
        #line default
        #line hidden
        
        
        #line 232 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spCityOne;
        
        #line default
        #line hidden
        
        
        #line 233 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne1;
        
        #line default
        #line hidden
        
        
        #line 234 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne2;
        
        #line default
        #line hidden
        
        
        #line 235 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne3;
        
        #line default
        #line hidden
        
        
        #line 236 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne4;
        
        #line default
        #line hidden
        
        
        #line 237 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne5;
        
        #line default
        #line hidden
        
        
        #line 238 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne6;
        
        #line default
        #line hidden
        
        
        #line 239 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne7;
        
        #line default
        #line hidden
        
        
        #line 240 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne8;
        
        #line default
        #line hidden
        
        
        #line 241 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne9;
        
        #line default
        #line hidden
        
        
        #line 242 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne10;
        
        #line default
        #line hidden
        
        
        #line 243 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne11;
        
        #line default
        #line hidden
        
        
        #line 244 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne12;
        
        #line default
        #line hidden
        
        
        #line 245 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne13;
        
        #line default
        #line hidden
        
        
        #line 246 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne14;
        
        #line default
        #line hidden
        
        
        #line 247 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne15;
        
        #line default
        #line hidden
        
        
        #line 248 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne16;
        
        #line default
        #line hidden
        
        
        #line 249 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne17;
        
        #line default
        #line hidden
        
        
        #line 250 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne18;
        
        #line default
        #line hidden
        
        
        #line 251 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne19;
        
        #line default
        #line hidden
        
        
        #line 252 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne20;
        
        #line default
        #line hidden
        
        
        #line 253 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne21;
        
        #line default
        #line hidden
        
        
        #line 254 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne22;
        
        #line default
        #line hidden
        
        
        #line 255 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne23;
        
        #line default
        #line hidden
        
        
        #line 256 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne24;
        
        #line default
        #line hidden
        
        
        #line 257 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne25;
        
        #line default
        #line hidden
        
        
        #line 258 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityOne26;
        
        #line default
        #line hidden
        
        
        #line 261 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spCommuneOne;
        
        #line default
        #line hidden
        
        
        #line 262 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne1;
        
        #line default
        #line hidden
        
        
        #line 263 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne2;
        
        #line default
        #line hidden
        
        
        #line 264 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne3;
        
        #line default
        #line hidden
        
        
        #line 265 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne4;
        
        #line default
        #line hidden
        
        
        #line 266 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne5;
        
        #line default
        #line hidden
        
        
        #line 267 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne6;
        
        #line default
        #line hidden
        
        
        #line 268 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne7;
        
        #line default
        #line hidden
        
        
        #line 269 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne8;
        
        #line default
        #line hidden
        
        
        #line 270 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne9;
        
        #line default
        #line hidden
        
        
        #line 271 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne10;
        
        #line default
        #line hidden
        
        
        #line 272 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne11;
        
        #line default
        #line hidden
        
        
        #line 273 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne12;
        
        #line default
        #line hidden
        
        
        #line 274 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne13;
        
        #line default
        #line hidden
        
        
        #line 275 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne14;
        
        #line default
        #line hidden
        
        
        #line 276 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne15;
        
        #line default
        #line hidden
        
        
        #line 277 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne16;
        
        #line default
        #line hidden
        
        
        #line 278 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne17;
        
        #line default
        #line hidden
        
        
        #line 279 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne18;
        
        #line default
        #line hidden
        
        
        #line 280 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne19;
        
        #line default
        #line hidden
        
        
        #line 281 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne20;
        
        #line default
        #line hidden
        
        
        #line 282 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne21;
        
        #line default
        #line hidden
        
        
        #line 283 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne22;
        
        #line default
        #line hidden
        
        
        #line 284 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne23;
        
        #line default
        #line hidden
        
        
        #line 285 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne24;
        
        #line default
        #line hidden
        
        
        #line 286 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne25;
        
        #line default
        #line hidden
        
        
        #line 287 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneOne26;
        
        #line default
        #line hidden
        
        
        #line 290 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spStreetOne;
        
        #line default
        #line hidden
        
        
        #line 291 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne1;
        
        #line default
        #line hidden
        
        
        #line 292 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne2;
        
        #line default
        #line hidden
        
        
        #line 293 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne3;
        
        #line default
        #line hidden
        
        
        #line 294 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne4;
        
        #line default
        #line hidden
        
        
        #line 295 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne5;
        
        #line default
        #line hidden
        
        
        #line 296 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne6;
        
        #line default
        #line hidden
        
        
        #line 297 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne7;
        
        #line default
        #line hidden
        
        
        #line 298 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne8;
        
        #line default
        #line hidden
        
        
        #line 299 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne9;
        
        #line default
        #line hidden
        
        
        #line 300 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne10;
        
        #line default
        #line hidden
        
        
        #line 301 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne11;
        
        #line default
        #line hidden
        
        
        #line 302 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne12;
        
        #line default
        #line hidden
        
        
        #line 303 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne13;
        
        #line default
        #line hidden
        
        
        #line 304 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne14;
        
        #line default
        #line hidden
        
        
        #line 305 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne15;
        
        #line default
        #line hidden
        
        
        #line 306 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne16;
        
        #line default
        #line hidden
        
        
        #line 307 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne17;
        
        #line default
        #line hidden
        
        
        #line 308 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne18;
        
        #line default
        #line hidden
        
        
        #line 309 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne19;
        
        #line default
        #line hidden
        
        
        #line 310 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne20;
        
        #line default
        #line hidden
        
        
        #line 311 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne21;
        
        #line default
        #line hidden
        
        
        #line 312 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne22;
        
        #line default
        #line hidden
        
        
        #line 313 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne23;
        
        #line default
        #line hidden
        
        
        #line 314 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne24;
        
        #line default
        #line hidden
        
        
        #line 315 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne25;
        
        #line default
        #line hidden
        
        
        #line 316 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne26;
        
        #line default
        #line hidden
        
        
        #line 317 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne27;
        
        #line default
        #line hidden
        
        
        #line 318 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne28;
        
        #line default
        #line hidden
        
        
        #line 319 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne29;
        
        #line default
        #line hidden
        
        
        #line 320 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetOne30;
        
        #line default
        #line hidden
        
        
        #line 323 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spHouseOne;
        
        #line default
        #line hidden
        
        
        #line 324 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientHomeOne1;
        
        #line default
        #line hidden
        
        
        #line 325 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientHomeOne2;
        
        #line default
        #line hidden
        
        
        #line 326 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientHomeOne3;
        
        #line default
        #line hidden
        
        
        #line 327 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientHomeOne4;
        
        #line default
        #line hidden
        
        
        #line 328 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientHomeOne5;
        
        #line default
        #line hidden
        
        
        #line 329 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientHomeOne6;
        
        #line default
        #line hidden
        
        
        #line 330 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientHomeOne7;
        
        #line default
        #line hidden
        
        
        #line 333 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spLocalOne;
        
        #line default
        #line hidden
        
        
        #line 334 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientLocalOne1;
        
        #line default
        #line hidden
        
        
        #line 335 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientLocalOne2;
        
        #line default
        #line hidden
        
        
        #line 336 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientLocalOne3;
        
        #line default
        #line hidden
        
        
        #line 337 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientLocalOne4;
        
        #line default
        #line hidden
        
        
        #line 338 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientLocalOne5;
        
        #line default
        #line hidden
        
        
        #line 341 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spCodeTwo;
        
        #line default
        #line hidden
        
        
        #line 342 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCodeTwo1;
        
        #line default
        #line hidden
        
        
        #line 343 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCodeTwo2;
        
        #line default
        #line hidden
        
        
        #line 344 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCodeTwo3;
        
        #line default
        #line hidden
        
        
        #line 345 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCodeTwo4;
        
        #line default
        #line hidden
        
        
        #line 346 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCodeTwo5;
        
        #line default
        #line hidden
        
        
        #line 349 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spCityTwo;
        
        #line default
        #line hidden
        
        
        #line 350 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo1;
        
        #line default
        #line hidden
        
        
        #line 351 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo2;
        
        #line default
        #line hidden
        
        
        #line 352 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo3;
        
        #line default
        #line hidden
        
        
        #line 353 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo4;
        
        #line default
        #line hidden
        
        
        #line 354 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo5;
        
        #line default
        #line hidden
        
        
        #line 355 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo6;
        
        #line default
        #line hidden
        
        
        #line 356 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo7;
        
        #line default
        #line hidden
        
        
        #line 357 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo8;
        
        #line default
        #line hidden
        
        
        #line 358 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo9;
        
        #line default
        #line hidden
        
        
        #line 359 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo10;
        
        #line default
        #line hidden
        
        
        #line 360 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo11;
        
        #line default
        #line hidden
        
        
        #line 361 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo12;
        
        #line default
        #line hidden
        
        
        #line 362 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo13;
        
        #line default
        #line hidden
        
        
        #line 363 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo14;
        
        #line default
        #line hidden
        
        
        #line 364 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo15;
        
        #line default
        #line hidden
        
        
        #line 365 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo16;
        
        #line default
        #line hidden
        
        
        #line 366 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo17;
        
        #line default
        #line hidden
        
        
        #line 367 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo18;
        
        #line default
        #line hidden
        
        
        #line 368 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo19;
        
        #line default
        #line hidden
        
        
        #line 369 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo20;
        
        #line default
        #line hidden
        
        
        #line 370 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo21;
        
        #line default
        #line hidden
        
        
        #line 371 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo22;
        
        #line default
        #line hidden
        
        
        #line 372 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo23;
        
        #line default
        #line hidden
        
        
        #line 373 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo24;
        
        #line default
        #line hidden
        
        
        #line 374 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo25;
        
        #line default
        #line hidden
        
        
        #line 375 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCityTwo26;
        
        #line default
        #line hidden
        
        
        #line 378 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spCommuneTwo;
        
        #line default
        #line hidden
        
        
        #line 379 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo1;
        
        #line default
        #line hidden
        
        
        #line 380 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo2;
        
        #line default
        #line hidden
        
        
        #line 381 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo3;
        
        #line default
        #line hidden
        
        
        #line 382 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo4;
        
        #line default
        #line hidden
        
        
        #line 383 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo5;
        
        #line default
        #line hidden
        
        
        #line 384 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo6;
        
        #line default
        #line hidden
        
        
        #line 385 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo7;
        
        #line default
        #line hidden
        
        
        #line 386 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo8;
        
        #line default
        #line hidden
        
        
        #line 387 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo9;
        
        #line default
        #line hidden
        
        
        #line 388 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo10;
        
        #line default
        #line hidden
        
        
        #line 389 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo11;
        
        #line default
        #line hidden
        
        
        #line 390 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo12;
        
        #line default
        #line hidden
        
        
        #line 391 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo13;
        
        #line default
        #line hidden
        
        
        #line 392 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo14;
        
        #line default
        #line hidden
        
        
        #line 393 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo15;
        
        #line default
        #line hidden
        
        
        #line 394 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo16;
        
        #line default
        #line hidden
        
        
        #line 395 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo17;
        
        #line default
        #line hidden
        
        
        #line 396 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo18;
        
        #line default
        #line hidden
        
        
        #line 397 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo19;
        
        #line default
        #line hidden
        
        
        #line 398 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo20;
        
        #line default
        #line hidden
        
        
        #line 399 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo21;
        
        #line default
        #line hidden
        
        
        #line 400 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo22;
        
        #line default
        #line hidden
        
        
        #line 401 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo23;
        
        #line default
        #line hidden
        
        
        #line 402 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo24;
        
        #line default
        #line hidden
        
        
        #line 403 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo25;
        
        #line default
        #line hidden
        
        
        #line 404 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientCommuneTwo26;
        
        #line default
        #line hidden
        
        
        #line 407 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spStreetTwo;
        
        #line default
        #line hidden
        
        
        #line 408 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo1;
        
        #line default
        #line hidden
        
        
        #line 409 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo2;
        
        #line default
        #line hidden
        
        
        #line 410 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo3;
        
        #line default
        #line hidden
        
        
        #line 411 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo4;
        
        #line default
        #line hidden
        
        
        #line 412 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo5;
        
        #line default
        #line hidden
        
        
        #line 413 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo6;
        
        #line default
        #line hidden
        
        
        #line 414 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo7;
        
        #line default
        #line hidden
        
        
        #line 415 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo8;
        
        #line default
        #line hidden
        
        
        #line 416 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo9;
        
        #line default
        #line hidden
        
        
        #line 417 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo10;
        
        #line default
        #line hidden
        
        
        #line 418 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo11;
        
        #line default
        #line hidden
        
        
        #line 419 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo12;
        
        #line default
        #line hidden
        
        
        #line 420 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo13;
        
        #line default
        #line hidden
        
        
        #line 421 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo14;
        
        #line default
        #line hidden
        
        
        #line 422 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo15;
        
        #line default
        #line hidden
        
        
        #line 423 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo16;
        
        #line default
        #line hidden
        
        
        #line 424 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo17;
        
        #line default
        #line hidden
        
        
        #line 425 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo18;
        
        #line default
        #line hidden
        
        
        #line 426 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo19;
        
        #line default
        #line hidden
        
        
        #line 427 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo20;
        
        #line default
        #line hidden
        
        
        #line 428 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo21;
        
        #line default
        #line hidden
        
        
        #line 429 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo22;
        
        #line default
        #line hidden
        
        
        #line 430 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo23;
        
        #line default
        #line hidden
        
        
        #line 431 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo24;
        
        #line default
        #line hidden
        
        
        #line 432 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo25;
        
        #line default
        #line hidden
        
        
        #line 433 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo26;
        
        #line default
        #line hidden
        
        
        #line 434 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo27;
        
        #line default
        #line hidden
        
        
        #line 435 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo28;
        
        #line default
        #line hidden
        
        
        #line 436 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo29;
        
        #line default
        #line hidden
        
        
        #line 437 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientStreetTwo30;
        
        #line default
        #line hidden
        
        
        #line 440 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spHouseTwo;
        
        #line default
        #line hidden
        
        
        #line 441 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientHomeTwo1;
        
        #line default
        #line hidden
        
        
        #line 442 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientHomeTwo2;
        
        #line default
        #line hidden
        
        
        #line 443 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientHomeTwo3;
        
        #line default
        #line hidden
        
        
        #line 444 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientHomeTwo4;
        
        #line default
        #line hidden
        
        
        #line 445 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientHomeTwo5;
        
        #line default
        #line hidden
        
        
        #line 446 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientHomeTwo6;
        
        #line default
        #line hidden
        
        
        #line 447 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientHomeTwo7;
        
        #line default
        #line hidden
        
        
        #line 450 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spLocalTwo;
        
        #line default
        #line hidden
        
        
        #line 451 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientLocalTwo1;
        
        #line default
        #line hidden
        
        
        #line 452 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientLocalTwo2;
        
        #line default
        #line hidden
        
        
        #line 453 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientLocalTwo3;
        
        #line default
        #line hidden
        
        
        #line 454 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientLocalTwo4;
        
        #line default
        #line hidden
        
        
        #line 455 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox patientLocalTwo5;
        
        #line default
        #line hidden
        
        
        #line 458 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.StackPanel spDiseaseDate;
        
        #line default
        #line hidden
        
        
        #line 459 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox diseaseDate1;
        
        #line default
        #line hidden
        
        
        #line 460 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox diseaseDate2;
        
        #line default
        #line hidden
        
        
        #line 461 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox diseaseDate3;
        
        #line default
        #line hidden
        
        
        #line 462 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox diseaseDate4;
        
        #line default
        #line hidden
        
        
        #line 463 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox diseaseDate5;
        
        #line default
        #line hidden
        
        
        #line 464 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBox diseaseDate6;
        
        #line default
        #line hidden
        
        
        #line 467 "..\..\..\PrintTemplates\SanInfect.xaml"
        internal System.Windows.Controls.TextBlock Sign;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// SanInfectA4
        /// </summary>
        public SanInfectA4()
        {
            this.InitializeComponent();
        }
        public FlowDocument Document
        {
            get
            {
                return this.flowDocument;
            }
        }
        public bool IsBackgroundVisible()
        {
            return this.bck.Visibility == Visibility.Visible;
        }
        public void SetBackgroundVisible(bool isVisible)
        {
            this.bck.Visibility = isVisible ? Visibility.Visible : Visibility.Hidden;
        }
        public void ReloadPreview(PrintSanInfect data)
        {
            if (data.Suspicion)
            {
                this.Line1.X2 = 90;
                Canvas.SetLeft(this.Line1, 400);
                Canvas.SetTop(this.Line1, 28);
            }
            else
            {
                this.Line1.X2 = 180;
                Canvas.SetLeft(this.Line1, 285);
                Canvas.SetTop(this.Line1, 48);
            }
            this.To.Content = data.SanitAddress;
            this.SetText(string.Empty, "regon", this.spRegon, 9);
            this.SetText(string.Empty, "teryt", this.spTeryt, 7);
            this.SetText(string.Empty, "subject", this.spSubject, 2);
            this.SetText(string.Empty, "specjal", this.spSpecjal, 4);
            this.SetText(data.IcdCode, "icdCode", this.spIcdCode, 4);
            this.Icd.Text = data.Icd;
            this.SetText(data.IcdDate.ToString("ddMMyy"), "date", this.spDate, 6);
            if (data.Base.StartsWith("badania"))
                this.base1.Text = "x";
            if (data.Base == "inne")
                this.base3.Text = "x";
            if (data.Base.StartsWith("objawy"))
                this.base2.Text = "x";
            if (data.Base.StartsWith("przesłanki"))
                this.base5.Text = "x";
            if (data.Base.StartsWith("inne badania"))
                this.base4.Text = "x";
            if (!string.IsNullOrEmpty(data.Base))
                this.Base.Content = data.OtherBase;
            this.SetText(data.InstituteRegon, "regon", this.spRegon, 9);
            this.SetText(data.InstituteTeryt, "teryt", this.spTeryt, 7);
            this.SetText(data.InstituteSubject, "subject", this.spSubject, 2);
            this.SetText(data.InstituteSpecjal, "specjal", this.spSpecjal, 4);
            this.SetText(data.PatientSurname, "patientName", this.spPatientName, 31);
            this.SetText(data.PatientFirstName, "patientFirstName", this.spPatientFirstName, 18);
            if (data.PatientBirthDate != null)
                this.SetText(((DateTime)data.PatientBirthDate).ToString("ddMMyyyy"), "patientBirthDate", this.spBirthDate, 8);
            this.SetText(data.PatientPesel, "patientPesel", this.spPesel, 11);
            this.SetText(data.PatientOtherDoc, "patientOtherDoc", this.spOtherDocument, 13);
            this.SetText(data.PatientSex, "patientSex", this.spSex, 1);
            this.Nationality.Content = data.PatientNationality;
            if (data.PatientTranscode.Length >= 6)
                this.SetText(data.PatientTranscode.Substring(0, 2) + data.PatientTranscode.Substring(3, 3), "patientCodeOne", this.spCodeOne, 5);
            this.SetText(data.PatientCity, "patientCityOne", this.spCityOne, 26);
            this.SetText(data.PatientCommune, "patientCommuneOne", this.spCommuneOne, 26);
            this.SetText(data.PatientStreet, "patientStreetOne", this.spStreetOne, 26);
            this.SetText(data.PatientHouseNumber, "patientHomeOne", this.spHouseOne, 7);
            this.SetText(data.PatientFlatNumber, "patientLocalOne", this.spLocalOne, 5);
            if (data.PatientTranscodeForw.Length >= 6)
                this.SetText(data.PatientTranscodeForw.Substring(0, 2) + data.PatientTranscodeForw.Substring(3, 3), "patientCodeTwo", this.spCodeTwo, 5);
            this.SetText(data.PatientCityForw, "patientCityTwo", this.spCityTwo, 26);
            this.SetText(data.PatientCommuneForw, "patientCommuneTwo", this.spCommuneTwo, 26);
            this.SetText(data.PatientStreetForw, "patientStreetTwo", this.spStreetTwo, 26);
            this.SetText(data.PatientHouseForw, "patientHomeTwo", this.spHouseTwo, 7);
            this.SetText(data.PatientFlatForw, "patientLocalTwo", this.spLocalTwo, 5);
            if (data.SymptomDate.Year > 1)
                this.SetText(data.SymptomDate.ToString("ddMMyy"), "diseaseDate", this.spDiseaseDate, 6);
            this.chem1.Text = this.chem2.Text = string.Empty;
            if (data.ChemPoison)
                this.chem1.Text = "x";
            else this.chem2.Text = "x";
            this.Chemical.Text = data.ChemSubs;
            this.WorkAddress.Text = data.PatientWorkAddress;
            this.amb1.Text = this.amb2.Text = string.Empty;
            if (data.AmbulTreat)
                this.amb1.Text = "x";
            else this.amb2.Text = "x";
            this.hosp1.Text = this.hosp2.Text = string.Empty;
            if (data.HospitalDires)
                this.hosp1.Text = "x";
            else this.hosp2.Text = "x";
            this.HospitalAddress.Text = data.HospitalAddress;
            this.DocCity.Content = data.DoctorCity;
            this.DocStreet.Content = data.DoctorStreet;
            this.DocHouse.Content = data.DoctorHouse;
            this.DocLocal.Content = data.DoctorFlat;
            this.DocPhone.Content = data.DoctorPhone;
            this.Sign.Text = data.DoctorStamp;
        }

        private void SetText(string text, string controlName, StackPanel container, int maxLength)
        {
            if (text == null)
                text = string.Empty;
            for (int i = 0; i < maxLength; i++)
            {
                object textBox = container.FindName(string.Format("{0}{1}", controlName, i + 1));
                if (textBox != null)
                {
                    TextBox tb = textBox as TextBox;
                    if (tb != null)
                    {
                        if (i >= text.Length)
                            tb.Text = string.Empty;
                        else
                            tb.Text = text[i].ToString();
                    }
                    else
                        throw new Exception();
                }
                else
                    throw new Exception();
            }
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/GabinetPrints;component/prints/saninfecta4.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\PrintTemplates\SanInfect.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.reader = ((System.Windows.Controls.FlowDocumentReader)(target));
            return;
            case 2:
            this.flowDocument = ((System.Windows.Documents.FlowDocument)(target));
            return;
            case 3:
            this.MainCanvas = ((System.Windows.Controls.Canvas)(target));
            return;
            case 4:
            this.bck = ((System.Windows.Controls.Image)(target));
            return;
            case 5:
            this.Line1 = ((System.Windows.Shapes.Line)(target));
            return;
            case 6:
            this.Line2 = ((System.Windows.Shapes.Line)(target));
            return;
            case 7:
            this.To = ((System.Windows.Controls.Label)(target));
            return;
            case 8:
            this.Base = ((System.Windows.Controls.Label)(target));
            return;
            case 9:
            this.Nationality = ((System.Windows.Controls.Label)(target));
            return;
            case 10:
            this.DocCity = ((System.Windows.Controls.Label)(target));
            return;
            case 11:
            this.DocStreet = ((System.Windows.Controls.Label)(target));
            return;
            case 12:
            this.DocHouse = ((System.Windows.Controls.Label)(target));
            return;
            case 13:
            this.DocLocal = ((System.Windows.Controls.Label)(target));
            return;
            case 14:
            this.DocPhoneDir = ((System.Windows.Controls.Label)(target));
            return;
            case 15:
            this.DocPhone = ((System.Windows.Controls.Label)(target));
            return;
            case 16:
            this.Icd = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 17:
            this.Chemical = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 18:
            this.WorkAddress = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 19:
            this.HospitalAddress = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 20:
            this.base1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 21:
            this.base2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 22:
            this.base3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 23:
            this.base4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 24:
            this.base5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 25:
            this.chem1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 26:
            this.chem2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 27:
            this.amb1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 28:
            this.amb2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 29:
            this.hosp1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 30:
            this.hosp2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 31:
            this.spRegon = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 32:
            this.regon1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 33:
            this.regon2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 34:
            this.regon3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 35:
            this.regon4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 36:
            this.regon5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 37:
            this.regon6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 38:
            this.regon7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 39:
            this.regon8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 40:
            this.regon9 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 41:
            this.spTeryt = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 42:
            this.teryt1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 43:
            this.teryt2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 44:
            this.teryt3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 45:
            this.teryt4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 46:
            this.teryt5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 47:
            this.teryt6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 48:
            this.teryt7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 49:
            this.spSubject = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 50:
            this.subject1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 51:
            this.subject2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 52:
            this.spSpecjal = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 53:
            this.specjal1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 54:
            this.specjal2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 55:
            this.specjal3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 56:
            this.specjal4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 57:
            this.spIcdCode = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 58:
            this.icdCode1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 59:
            this.icdCode2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 60:
            this.icdCode3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 61:
            this.icdCode4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 62:
            this.spDate = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 63:
            this.date1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 64:
            this.date2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 65:
            this.date3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 66:
            this.date4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 67:
            this.date5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 68:
            this.date6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 69:
            this.spPatientName = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 70:
            this.patientName1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 71:
            this.patientName2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 72:
            this.patientName3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 73:
            this.patientName4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 74:
            this.patientName5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 75:
            this.patientName6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 76:
            this.patientName7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 77:
            this.patientName8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 78:
            this.patientName9 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 79:
            this.patientName10 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 80:
            this.patientName11 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 81:
            this.patientName12 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 82:
            this.patientName13 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 83:
            this.patientName14 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 84:
            this.patientName15 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 85:
            this.patientName16 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 86:
            this.patientName17 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 87:
            this.patientName18 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 88:
            this.patientName19 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 89:
            this.patientName20 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 90:
            this.patientName21 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 91:
            this.patientName22 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 92:
            this.patientName23 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 93:
            this.patientName24 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 94:
            this.patientName25 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 95:
            this.patientName26 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 96:
            this.patientName27 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 97:
            this.patientName28 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 98:
            this.patientName29 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 99:
            this.patientName30 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 100:
            this.patientName31 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 101:
            this.spPatientFirstName = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 102:
            this.patientFirstName1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 103:
            this.patientFirstName2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 104:
            this.patientFirstName3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 105:
            this.patientFirstName4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 106:
            this.patientFirstName5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 107:
            this.patientFirstName6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 108:
            this.patientFirstName7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 109:
            this.patientFirstName8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 110:
            this.patientFirstName9 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 111:
            this.patientFirstName10 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 112:
            this.patientFirstName11 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 113:
            this.patientFirstName12 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 114:
            this.patientFirstName13 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 115:
            this.patientFirstName14 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 116:
            this.patientFirstName15 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 117:
            this.patientFirstName16 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 118:
            this.patientFirstName17 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 119:
            this.patientFirstName18 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 120:
            this.spBirthDate = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 121:
            this.patientBirthDate1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 122:
            this.patientBirthDate2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 123:
            this.patientBirthDate3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 124:
            this.patientBirthDate4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 125:
            this.patientBirthDate5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 126:
            this.patientBirthDate6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 127:
            this.patientBirthDate7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 128:
            this.patientBirthDate8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 129:
            this.spPesel = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 130:
            this.patientPesel1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 131:
            this.patientPesel2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 132:
            this.patientPesel3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 133:
            this.patientPesel4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 134:
            this.patientPesel5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 135:
            this.patientPesel6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 136:
            this.patientPesel7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 137:
            this.patientPesel8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 138:
            this.patientPesel9 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 139:
            this.patientPesel10 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 140:
            this.patientPesel11 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 141:
            this.spOtherDocument = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 142:
            this.patientOtherDoc1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 143:
            this.patientOtherDoc2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 144:
            this.patientOtherDoc3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 145:
            this.patientOtherDoc4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 146:
            this.patientOtherDoc5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 147:
            this.patientOtherDoc6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 148:
            this.patientOtherDoc7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 149:
            this.patientOtherDoc8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 150:
            this.patientOtherDoc9 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 151:
            this.patientOtherDoc10 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 152:
            this.patientOtherDoc11 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 153:
            this.patientOtherDoc12 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 154:
            this.patientOtherDoc13 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 155:
            this.spSex = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 156:
            this.patientSex1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 157:
            this.spCodeOne = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 158:
            this.patientCodeOne1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 159:
            this.patientCodeOne2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 160:
            this.patientCodeOne3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 161:
            this.patientCodeOne4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 162:
            this.patientCodeOne5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 163:
            this.spCityOne = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 164:
            this.patientCityOne1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 165:
            this.patientCityOne2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 166:
            this.patientCityOne3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 167:
            this.patientCityOne4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 168:
            this.patientCityOne5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 169:
            this.patientCityOne6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 170:
            this.patientCityOne7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 171:
            this.patientCityOne8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 172:
            this.patientCityOne9 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 173:
            this.patientCityOne10 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 174:
            this.patientCityOne11 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 175:
            this.patientCityOne12 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 176:
            this.patientCityOne13 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 177:
            this.patientCityOne14 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 178:
            this.patientCityOne15 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 179:
            this.patientCityOne16 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 180:
            this.patientCityOne17 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 181:
            this.patientCityOne18 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 182:
            this.patientCityOne19 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 183:
            this.patientCityOne20 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 184:
            this.patientCityOne21 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 185:
            this.patientCityOne22 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 186:
            this.patientCityOne23 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 187:
            this.patientCityOne24 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 188:
            this.patientCityOne25 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 189:
            this.patientCityOne26 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 190:
            this.spCommuneOne = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 191:
            this.patientCommuneOne1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 192:
            this.patientCommuneOne2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 193:
            this.patientCommuneOne3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 194:
            this.patientCommuneOne4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 195:
            this.patientCommuneOne5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 196:
            this.patientCommuneOne6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 197:
            this.patientCommuneOne7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 198:
            this.patientCommuneOne8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 199:
            this.patientCommuneOne9 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 200:
            this.patientCommuneOne10 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 201:
            this.patientCommuneOne11 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 202:
            this.patientCommuneOne12 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 203:
            this.patientCommuneOne13 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 204:
            this.patientCommuneOne14 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 205:
            this.patientCommuneOne15 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 206:
            this.patientCommuneOne16 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 207:
            this.patientCommuneOne17 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 208:
            this.patientCommuneOne18 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 209:
            this.patientCommuneOne19 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 210:
            this.patientCommuneOne20 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 211:
            this.patientCommuneOne21 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 212:
            this.patientCommuneOne22 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 213:
            this.patientCommuneOne23 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 214:
            this.patientCommuneOne24 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 215:
            this.patientCommuneOne25 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 216:
            this.patientCommuneOne26 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 217:
            this.spStreetOne = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 218:
            this.patientStreetOne1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 219:
            this.patientStreetOne2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 220:
            this.patientStreetOne3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 221:
            this.patientStreetOne4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 222:
            this.patientStreetOne5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 223:
            this.patientStreetOne6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 224:
            this.patientStreetOne7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 225:
            this.patientStreetOne8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 226:
            this.patientStreetOne9 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 227:
            this.patientStreetOne10 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 228:
            this.patientStreetOne11 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 229:
            this.patientStreetOne12 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 230:
            this.patientStreetOne13 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 231:
            this.patientStreetOne14 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 232:
            this.patientStreetOne15 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 233:
            this.patientStreetOne16 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 234:
            this.patientStreetOne17 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 235:
            this.patientStreetOne18 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 236:
            this.patientStreetOne19 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 237:
            this.patientStreetOne20 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 238:
            this.patientStreetOne21 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 239:
            this.patientStreetOne22 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 240:
            this.patientStreetOne23 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 241:
            this.patientStreetOne24 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 242:
            this.patientStreetOne25 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 243:
            this.patientStreetOne26 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 244:
            this.patientStreetOne27 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 245:
            this.patientStreetOne28 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 246:
            this.patientStreetOne29 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 247:
            this.patientStreetOne30 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 248:
            this.spHouseOne = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 249:
            this.patientHomeOne1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 250:
            this.patientHomeOne2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 251:
            this.patientHomeOne3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 252:
            this.patientHomeOne4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 253:
            this.patientHomeOne5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 254:
            this.patientHomeOne6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 255:
            this.patientHomeOne7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 256:
            this.spLocalOne = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 257:
            this.patientLocalOne1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 258:
            this.patientLocalOne2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 259:
            this.patientLocalOne3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 260:
            this.patientLocalOne4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 261:
            this.patientLocalOne5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 262:
            this.spCodeTwo = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 263:
            this.patientCodeTwo1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 264:
            this.patientCodeTwo2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 265:
            this.patientCodeTwo3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 266:
            this.patientCodeTwo4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 267:
            this.patientCodeTwo5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 268:
            this.spCityTwo = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 269:
            this.patientCityTwo1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 270:
            this.patientCityTwo2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 271:
            this.patientCityTwo3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 272:
            this.patientCityTwo4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 273:
            this.patientCityTwo5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 274:
            this.patientCityTwo6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 275:
            this.patientCityTwo7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 276:
            this.patientCityTwo8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 277:
            this.patientCityTwo9 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 278:
            this.patientCityTwo10 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 279:
            this.patientCityTwo11 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 280:
            this.patientCityTwo12 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 281:
            this.patientCityTwo13 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 282:
            this.patientCityTwo14 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 283:
            this.patientCityTwo15 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 284:
            this.patientCityTwo16 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 285:
            this.patientCityTwo17 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 286:
            this.patientCityTwo18 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 287:
            this.patientCityTwo19 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 288:
            this.patientCityTwo20 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 289:
            this.patientCityTwo21 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 290:
            this.patientCityTwo22 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 291:
            this.patientCityTwo23 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 292:
            this.patientCityTwo24 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 293:
            this.patientCityTwo25 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 294:
            this.patientCityTwo26 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 295:
            this.spCommuneTwo = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 296:
            this.patientCommuneTwo1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 297:
            this.patientCommuneTwo2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 298:
            this.patientCommuneTwo3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 299:
            this.patientCommuneTwo4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 300:
            this.patientCommuneTwo5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 301:
            this.patientCommuneTwo6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 302:
            this.patientCommuneTwo7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 303:
            this.patientCommuneTwo8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 304:
            this.patientCommuneTwo9 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 305:
            this.patientCommuneTwo10 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 306:
            this.patientCommuneTwo11 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 307:
            this.patientCommuneTwo12 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 308:
            this.patientCommuneTwo13 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 309:
            this.patientCommuneTwo14 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 310:
            this.patientCommuneTwo15 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 311:
            this.patientCommuneTwo16 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 312:
            this.patientCommuneTwo17 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 313:
            this.patientCommuneTwo18 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 314:
            this.patientCommuneTwo19 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 315:
            this.patientCommuneTwo20 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 316:
            this.patientCommuneTwo21 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 317:
            this.patientCommuneTwo22 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 318:
            this.patientCommuneTwo23 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 319:
            this.patientCommuneTwo24 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 320:
            this.patientCommuneTwo25 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 321:
            this.patientCommuneTwo26 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 322:
            this.spStreetTwo = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 323:
            this.patientStreetTwo1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 324:
            this.patientStreetTwo2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 325:
            this.patientStreetTwo3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 326:
            this.patientStreetTwo4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 327:
            this.patientStreetTwo5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 328:
            this.patientStreetTwo6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 329:
            this.patientStreetTwo7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 330:
            this.patientStreetTwo8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 331:
            this.patientStreetTwo9 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 332:
            this.patientStreetTwo10 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 333:
            this.patientStreetTwo11 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 334:
            this.patientStreetTwo12 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 335:
            this.patientStreetTwo13 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 336:
            this.patientStreetTwo14 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 337:
            this.patientStreetTwo15 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 338:
            this.patientStreetTwo16 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 339:
            this.patientStreetTwo17 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 340:
            this.patientStreetTwo18 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 341:
            this.patientStreetTwo19 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 342:
            this.patientStreetTwo20 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 343:
            this.patientStreetTwo21 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 344:
            this.patientStreetTwo22 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 345:
            this.patientStreetTwo23 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 346:
            this.patientStreetTwo24 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 347:
            this.patientStreetTwo25 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 348:
            this.patientStreetTwo26 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 349:
            this.patientStreetTwo27 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 350:
            this.patientStreetTwo28 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 351:
            this.patientStreetTwo29 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 352:
            this.patientStreetTwo30 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 353:
            this.spHouseTwo = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 354:
            this.patientHomeTwo1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 355:
            this.patientHomeTwo2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 356:
            this.patientHomeTwo3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 357:
            this.patientHomeTwo4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 358:
            this.patientHomeTwo5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 359:
            this.patientHomeTwo6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 360:
            this.patientHomeTwo7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 361:
            this.spLocalTwo = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 362:
            this.patientLocalTwo1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 363:
            this.patientLocalTwo2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 364:
            this.patientLocalTwo3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 365:
            this.patientLocalTwo4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 366:
            this.patientLocalTwo5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 367:
            this.spDiseaseDate = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 368:
            this.diseaseDate1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 369:
            this.diseaseDate2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 370:
            this.diseaseDate3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 371:
            this.diseaseDate4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 372:
            this.diseaseDate5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 373:
            this.diseaseDate6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 374:
            this.Sign = ((System.Windows.Controls.TextBlock)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
