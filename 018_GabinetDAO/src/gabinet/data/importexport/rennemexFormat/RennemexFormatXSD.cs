using System;
using System.Xml.Serialization;
namespace gabinet.data.importexport.empendiumFormat
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.ComponentModel;
	using System.CodeDom.Compiler;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[DebuggerStepThrough()]
	public class PlikType 
	{
		private string nazwaField;
		private string sciezkaField;
		private string opisField;
		private string rozszField;
		private long idField;
		private bool idFieldSpecified;


		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nazwa 
		{
			get 
			{
				return nazwaField;
			}
			set 
			{
				nazwaField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string sciezka 
		{
			get 
			{
				return sciezkaField;
			}
			set 
			{
				sciezkaField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string opis 
		{
			get 
			{
				return opisField;
			}
			set 
			{
				opisField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string rozsz 
		{
			get 
			{
				return rozszField;
			}
			set 
			{
				rozszField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long id 
		{
			get 
			{
				return idField;
			}
			set 
			{
				idField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool idSpecified 
		{
			get 
			{
				return idFieldSpecified;
			}
			set 
			{
				idFieldSpecified = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[DebuggerStepThrough()]
	public class BadaniaType 
	{
		private BadanieType[] laboratoryjneField;
		private BadanieType[] obrazoweField;

		
		[System.Xml.Serialization.XmlArrayItemAttribute("badanie", IsNullable=false)]
		public BadanieType[] laboratoryjne 
		{
			get 
			{
				return laboratoryjneField;
			}
			set 
			{
				laboratoryjneField = value;
			}
		}
		[System.Xml.Serialization.XmlArrayItemAttribute("badanie", IsNullable=false)]
		public BadanieType[] obrazowe 
		{
			get 
			{
				return obrazoweField;
			}
			set 
			{
				obrazoweField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[DebuggerStepThrough()]
	public class BadanieType 
	{
        private string notatkaField;
		private string nazwaField;
		private string jednostkaField;
		private double wynikField;
		private bool wynikFieldSpecified;
		private double norma_minField;
		private bool norma_minFieldSpecified;
		private double norma_maxField;
		private bool norma_maxFieldSpecified;
		private string zlecone_przezField;
		private System.DateTime zlecone_dataField;
		private bool zlecone_dataFieldSpecified;
		private System.DateTime data_badaniaField;
		private bool data_badaniaFieldSpecified;
		private string wypelnione_przezField;
		private System.DateTime wypelnione_dataField;
		private bool wypelnione_dataFieldSpecified;
		private string zaakceptowane_przezField;
		private System.DateTime zaakceptowane_dataField;
		private bool zaakceptowane_dataFieldSpecified;
		private int idField;
		private bool idFieldSpecified;


		public string notatka 
		{
			get 
			{
				return notatkaField;
			}
			set 
			{
				notatkaField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nazwa 
		{
			get 
			{
				return nazwaField;
			}
			set 
			{
				nazwaField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string jednostka 
		{
			get 
			{
				return jednostkaField;
			}
			set 
			{
				jednostkaField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double wynik 
		{
			get 
			{
				return wynikField;
			}
			set 
			{
				wynikField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool wynikSpecified 
		{
			get 
			{
				return wynikFieldSpecified;
			}
			set 
			{
				wynikFieldSpecified = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double norma_min 
		{
			get 
			{
				return norma_minField;
			}
			set 
			{
				norma_minField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool norma_minSpecified 
		{
			get 
			{
				return norma_minFieldSpecified;
			}
			set 
			{
				norma_minFieldSpecified = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double norma_max 
		{
			get 
			{
				return norma_maxField;
			}
			set 
			{
				norma_maxField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool norma_maxSpecified 
		{
			get 
			{
				return norma_maxFieldSpecified;
			}
			set 
			{
				norma_maxFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string zlecone_przez 
		{
			get 
			{
				return zlecone_przezField;
			}
			set 
			{
				zlecone_przezField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime zlecone_data 
		{
			get 
			{
				return zlecone_dataField;
			}
			set 
			{
				zlecone_dataField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool zlecone_dataSpecified 
		{
			get 
			{
				return zlecone_dataFieldSpecified;
			}
			set 
			{
				zlecone_dataFieldSpecified = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime data_badania 
		{
			get 
			{
				return data_badaniaField;
			}
			set 
			{
				data_badaniaField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool data_badaniaSpecified 
		{
			get 
			{
				return data_badaniaFieldSpecified;
			}
			set 
			{
				data_badaniaFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string wypelnione_przez 
		{
			get 
			{
				return wypelnione_przezField;
			}
			set 
			{
				wypelnione_przezField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime wypelnione_data 
		{
			get 
			{
				return wypelnione_dataField;
			}
			set 
			{
				wypelnione_dataField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool wypelnione_dataSpecified 
		{
			get 
			{
				return wypelnione_dataFieldSpecified;
			}
			set 
			{
				wypelnione_dataFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string zaakceptowane_przez 
		{
			get 
			{
				return zaakceptowane_przezField;
			}
			set 
			{
				zaakceptowane_przezField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime zaakceptowane_data 
		{
			get 
			{
				return zaakceptowane_dataField;
			}
			set 
			{
				zaakceptowane_dataField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool zaakceptowane_dataSpecified 
		{
			get 
			{
				return zaakceptowane_dataFieldSpecified;
			}
			set 
			{
				zaakceptowane_dataFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int id 
		{
			get 
			{
				return idField;
			}
			set 
			{
				idField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool idSpecified 
		{
			get 
			{
				return idFieldSpecified;
			}
			set 
			{
				idFieldSpecified = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[DebuggerStepThrough()]
	public class OsobaSkladajacaType 
	{
		private string imieField;
		private string nazwiskoField;
		private string peselField;
		private System.DateTime data_urodzeniaField;
		private bool data_urodzeniaFieldSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string imie 
		{
			get 
			{
				return imieField;
			}
			set 
			{
				imieField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nazwisko 
		{
			get 
			{
				return nazwiskoField;
			}
			set 
			{
				nazwiskoField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string pesel 
		{
			get 
			{
				return peselField;
			}
			set 
			{
				peselField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime data_urodzenia 
		{
			get 
			{
				return data_urodzeniaField;
			}
			set 
			{
				data_urodzeniaField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool data_urodzeniaSpecified 
		{
			get 
			{
				return data_urodzeniaFieldSpecified;
			}
			set 
			{
				data_urodzeniaFieldSpecified = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[DebuggerStepThrough()]
	public class DeklaracjaType 
	{
		private PersonelType personelField;
		private OsobaSkladajacaType osoba_skladajacaField;
		private string personel1Field;
		private string typ_deklaracjiField;
		private string kategoria_podopiecznegoField;
		private string komorkaField;
		private int numer_deklaracjiField;
		private bool numer_deklaracjiFieldSpecified;
		private bool deklaracja_w_miejscu_sluzbyField;
		private bool deklaracja_w_miejscu_sluzbyFieldSpecified;
		private bool zolniez_poborowyField;
		private bool zolniez_poborowyFieldSpecified;
		private System.DateTime data_zlozeniaField;
		private bool data_zlozeniaFieldSpecified;
		private System.DateTime data_wycofaniaField;
		private bool data_wycofaniaFieldSpecified;
		private bool dekl_szkolnaField;
		private bool dekl_szkolnaFieldSpecified;
		private string regon_szkolyField;
		private string typ_szkolyField;
		private string rodzaj_szkolyField;
		private bool fluorField;
		private bool fluorFieldSpecified;

		public PersonelType personel 
		{
			get 
			{
				return personelField;
			}
			set 
			{
				personelField = value;
			}
		}
		public OsobaSkladajacaType osoba_skladajaca 
		{
			get 
			{
				return osoba_skladajacaField;
			}
			set 
			{
				osoba_skladajacaField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute("personel")]
		public string personel1 
		{
			get 
			{
				return personel1Field;
			}
			set 
			{
				personel1Field = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string typ_deklaracji 
		{
			get 
			{
				return typ_deklaracjiField;
			}
			set 
			{
				typ_deklaracjiField = value;
			}
		}


		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kategoria_podopiecznego 
		{
			get 
			{
				return kategoria_podopiecznegoField;
			}
			set 
			{
				kategoria_podopiecznegoField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string komorka 
		{
			get 
			{
				return komorkaField;
			}
			set 
			{
				komorkaField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int numer_deklaracji 
		{
			get 
			{
				return numer_deklaracjiField;
			}
			set 
			{
				numer_deklaracjiField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool numer_deklaracjiSpecified 
		{
			get 
			{
				return numer_deklaracjiFieldSpecified;
			}
			set 
			{
				numer_deklaracjiFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool deklaracja_w_miejscu_sluzby 
		{
			get 
			{
				return deklaracja_w_miejscu_sluzbyField;
			}
			set 
			{
				deklaracja_w_miejscu_sluzbyField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool deklaracja_w_miejscu_sluzbySpecified 
		{
			get 
			{
				return deklaracja_w_miejscu_sluzbyFieldSpecified;
			}
			set 
			{
				deklaracja_w_miejscu_sluzbyFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool zolniez_poborowy 
		{
			get 
			{
				return zolniez_poborowyField;
			}
			set 
			{
				zolniez_poborowyField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool zolniez_poborowySpecified 
		{
			get 
			{
				return zolniez_poborowyFieldSpecified;
			}
			set 
			{
				zolniez_poborowyFieldSpecified = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime data_zlozenia 
		{
			get 
			{
				return data_zlozeniaField;
			}
			set 
			{
				data_zlozeniaField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool data_zlozeniaSpecified 
		{
			get 
			{
				return data_zlozeniaFieldSpecified;
			}
			set 
			{
				data_zlozeniaFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime data_wycofania 
		{
			get 
			{
				return data_wycofaniaField;
			}
			set 
			{
				data_wycofaniaField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool data_wycofaniaSpecified 
		{
			get 
			{
				return data_wycofaniaFieldSpecified;
			}
			set 
			{
				data_wycofaniaFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool dekl_szkolna 
		{
			get 
			{
				return dekl_szkolnaField;
			}
			set 
			{
				dekl_szkolnaField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool dekl_szkolnaSpecified 
		{
			get 
			{
				return dekl_szkolnaFieldSpecified;
			}
			set 
			{
				dekl_szkolnaFieldSpecified = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string regon_szkoly 
		{
			get 
			{
				return regon_szkolyField;
			}
			set 
			{
				regon_szkolyField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string typ_szkoly 
		{
			get 
			{
				return typ_szkolyField;
			}
			set 
			{
				typ_szkolyField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string rodzaj_szkoly 
		{
			get 
			{
				return rodzaj_szkolyField;
			}
			set 
			{
				rodzaj_szkolyField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool fluor 
		{
			get 
			{
				return fluorField;
			}
			set 
			{
				fluorField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool fluorSpecified 
		{
			get 
			{
				return fluorFieldSpecified;
			}
			set 
			{
				fluorFieldSpecified = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[DebuggerStepThrough()]
	public class DokumentUprawniajacyType 
	{
		private PlikType[] plikiField;
		private string typField;
		private string eformField;
		private System.DateTime dataField;
		private bool dataFieldSpecified;
		private System.DateTime data_odField;
		private bool data_odFieldSpecified;
		private System.DateTime data_doField;
		private bool data_doFieldSpecified;
		private string instytucjaField;
		private string nazwaField;
		private string numerField;
		private string npwzField;

		[System.Xml.Serialization.XmlArrayItemAttribute("plik", IsNullable=false)]
		public PlikType[] pliki 
		{
			get 
			{
				return plikiField;
			}
			set 
			{
				plikiField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string typ 
		{
			get 
			{
				return typField;
			}
			set 
			{
				typField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string eform 
		{
			get 
			{
				return eformField;
			}
			set 
			{
				eformField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime data 
		{
			get 
			{
				return dataField;
			}
			set 
			{
				dataField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool dataSpecified 
		{
			get 
			{
				return dataFieldSpecified;
			}
			set 
			{
				dataFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime data_od 
		{
			get 
			{
				return data_odField;
			}
			set 
			{
				data_odField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool data_odSpecified 
		{
			get 
			{
				return data_odFieldSpecified;
			}
			set 
			{
				data_odFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime data_do 
		{
			get 
			{
				return data_doField;
			}
			set 
			{
				data_doField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool data_doSpecified 
		{
			get 
			{
				return data_doFieldSpecified;
			}
			set 
			{
				data_doFieldSpecified = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string instytucja 
		{
			get 
			{
				return instytucjaField;
			}
			set 
			{
				instytucjaField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nazwa 
		{
			get 
			{
				return nazwaField;
			}
			set 
			{
				nazwaField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string numer 
		{
			get 
			{
				return numerField;
			}
			set 
			{
				numerField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string npwz 
		{
			get 
			{
				return npwzField;
			}
			set 
			{
				npwzField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[DebuggerStepThrough()]
	public class UprawnienieType 
	{
		private DokumentUprawniajacyType[] dokumenty_uprawniająceField;
		private string kod_uprawnieniaField;
		private string gmina_terytField;
		private string gmina_nazwaField;
		private string nazwa_organu_wydField;
		private string rodzaj_platnikaField;
		private System.DateTime data_odField;
		private bool data_odFieldSpecified;
		private System.DateTime data_doField;
		private bool data_doFieldSpecified;
		private string kod_krajuField;
		private string kod_platnikaField;
		private string instytucja_numerField;
		private string numerField;
		private string instytucja_nazwaField;
		private string instytucja_cwuField;

		[System.Xml.Serialization.XmlArrayItemAttribute("dokument", IsNullable=false)]
		public DokumentUprawniajacyType[] dokumenty_uprawniające 
		{
			get 
			{
				return dokumenty_uprawniająceField;
			}
			set 
			{
				dokumenty_uprawniająceField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kod_uprawnienia 
		{
			get 
			{
				return kod_uprawnieniaField;
			}
			set 
			{
				kod_uprawnieniaField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string gmina_teryt 
		{
			get 
			{
				return gmina_terytField;
			}
			set 
			{
				gmina_terytField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string gmina_nazwa 
		{
			get 
			{
				return gmina_nazwaField;
			}
			set 
			{
				gmina_nazwaField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nazwa_organu_wyd 
		{
			get 
			{
				return nazwa_organu_wydField;
			}
			set 
			{
				nazwa_organu_wydField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string rodzaj_platnika 
		{
			get 
			{
				return rodzaj_platnikaField;
			}
			set 
			{
				rodzaj_platnikaField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime data_od 
		{
			get 
			{
				return data_odField;
			}
			set 
			{
				data_odField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool data_odSpecified 
		{
			get 
			{
				return data_odFieldSpecified;
			}
			set 
			{
				data_odFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime data_do 
		{
			get 
			{
				return data_doField;
			}
			set 
			{
				data_doField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool data_doSpecified 
		{
			get 
			{
				return data_doFieldSpecified;
			}
			set 
			{
				data_doFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kod_kraju 
		{
			get 
			{
				return kod_krajuField;
			}
			set 
			{
				kod_krajuField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kod_platnika 
		{
			get 
			{
				return kod_platnikaField;
			}
			set 
			{
				kod_platnikaField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string instytucja_numer 
		{
			get 
			{
				return instytucja_numerField;
			}
			set 
			{
				instytucja_numerField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string numer 
		{
			get 
			{
				return numerField;
			}
			set 
			{
				numerField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string instytucja_nazwa 
		{
			get 
			{
				return instytucja_nazwaField;
			}
			set 
			{
				instytucja_nazwaField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string instytucja_cwu 
		{
			get 
			{
				return instytucja_cwuField;
			}
			set 
			{
				instytucja_cwuField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[DebuggerStepThrough()]
	public class UpowaznienieType 
	{
		private string typField;
		private string imieField;
		private string nazwiskoField;
		private string peselField;
		private string adresField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string typ 
		{
			get 
			{
				return typField;
			}
			set 
			{
				typField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string imie 
		{
			get 
			{
				return imieField;
			}
			set 
			{
				imieField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nazwisko 
		{
			get 
			{
				return nazwiskoField;
			}
			set 
			{
				nazwiskoField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string pesel 
		{
			get 
			{
				return peselField;
			}
			set 
			{
				peselField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string adres 
		{
			get 
			{
				return adresField;
			}
			set 
			{
				adresField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[DebuggerStepThrough()]
	public class NalogType 
	{
		private string notatkaField;
		private string nazwaField;
		private int ilosc_dziennieField;
		private bool ilosc_dziennieFieldSpecified;
		private int ile_latField;
		private bool ile_latFieldSpecified;
		private int przestal_wField;
		private bool przestal_wFieldSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string notatka 
		{
			get 
			{
				return notatkaField;
			}
			set 
			{
				notatkaField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nazwa 
		{
			get 
			{
				return nazwaField;
			}
			set 
			{
				nazwaField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int ilosc_dziennie 
		{
			get 
			{
				return ilosc_dziennieField;
			}
			set 
			{
				ilosc_dziennieField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ilosc_dziennieSpecified 
		{
			get 
			{
				return ilosc_dziennieFieldSpecified;
			}
			set 
			{
				ilosc_dziennieFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int ile_lat 
		{
			get 
			{
				return ile_latField;
			}
			set 
			{
				ile_latField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ile_latSpecified 
		{
			get 
			{
				return ile_latFieldSpecified;
			}
			set 
			{
				ile_latFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int przestal_w 
		{
			get 
			{
				return przestal_wField;
			}
			set 
			{
				przestal_wField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool przestal_wSpecified 
		{
			get 
			{
				return przestal_wFieldSpecified;
			}
			set 
			{
				przestal_wFieldSpecified = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.example.org/pacjent")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[DebuggerStepThrough()]
	public class SkierowanieType 
	{
		private string notatkaField;
		private Icd10Type icd10Field;
		private PlikType[] plikiField;
		private string nazwa_instytucjiField;
		private string regon_instytucjiField;
		private string kod_res_1Field;
		private string typ_instytucjiField;
		private string nazwa_komorkiField;
		private string kod_res_7Field;
		private string kod_res_8Field;
		private int kod_res_8_idField;
		private bool kod_res_8_idFieldSpecified;		
		private string imie_personeluField;
		private string nazwisko_personeluField;
		private string pesel_personeluField;
		private string npwz_personeluField;
		private string kod_grupy_zawodowejField;
		private string typ_personeluField;
		private System.DateTime data_skierowaniaField;
		private bool data_skierowaniaFieldSpecified;
		private string idField;
		private string icdField;

		public string notatka 
		{
			get 
			{
				return notatkaField;
			}
			set 
			{
				notatkaField = value;
			}
		}
		public Icd10Type icd10 
		{
			get 
			{
				return icd10Field;
			}
			set 
			{
				icd10Field = value;
			}
		}

		[System.Xml.Serialization.XmlArrayItemAttribute("plik", IsNullable=false)]
		public PlikType[] pliki 
		{
			get 
			{
				return plikiField;
			}
			set 
			{
				plikiField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nazwa_instytucji 
		{
			get 
			{
				return nazwa_instytucjiField;
			}
			set 
			{
				nazwa_instytucjiField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string regon_instytucji 
		{
			get 
			{
				return regon_instytucjiField;
			}
			set 
			{
				regon_instytucjiField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kod_res_1 
		{
			get 
			{
				return kod_res_1Field;
			}
			set 
			{
				kod_res_1Field = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string typ_instytucji 
		{
			get 
			{
				return typ_instytucjiField;
			}
			set 
			{
				typ_instytucjiField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nazwa_komorki 
		{
			get 
			{
				return nazwa_komorkiField;
			}
			set 
			{
				nazwa_komorkiField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kod_res_7 
		{
			get 
			{
				return kod_res_7Field;
			}
			set 
			{
				kod_res_7Field = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kod_res_8 
		{
			get 
			{
				return kod_res_8Field;
			}
			set 
			{
				kod_res_8Field = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int kod_res_8_id 
		{
			get 
			{
				return kod_res_8_idField;
			}
			set 
			{
				kod_res_8_idField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool kod_res_8_idSpecified 
		{
			get 
			{
				return kod_res_8_idFieldSpecified;
			}
			set 
			{
				kod_res_8_idFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string imie_personelu 
		{
			get 
			{
				return imie_personeluField;
			}
			set 
			{
				imie_personeluField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nazwisko_personelu 
		{
			get 
			{
				return nazwisko_personeluField;
			}
			set 
			{
				nazwisko_personeluField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string pesel_personelu 
		{
			get 
			{
				return pesel_personeluField;
			}
			set 
			{
				pesel_personeluField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string npwz_personelu 
		{
			get 
			{
				return npwz_personeluField;
			}
			set 
			{
				npwz_personeluField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kod_grupy_zawodowej 
		{
			get 
			{
				return kod_grupy_zawodowejField;
			}
			set 
			{
				kod_grupy_zawodowejField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string typ_personelu 
		{
			get 
			{
				return typ_personeluField;
			}
			set 
			{
				typ_personeluField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime data_skierowania 
		{
			get 
			{
				return data_skierowaniaField;
			}
			set 
			{
				data_skierowaniaField = value;
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool data_skierowaniaSpecified 
		{
			get 
			{
				return data_skierowaniaFieldSpecified;
			}
			set 
			{
				data_skierowaniaFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string id 
		{
			get 
			{
				return idField;
			}
			set 
			{
				idField = value;
			}
		}
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string icd 
		{
			get 
			{
				return icdField;
			}
			set 
			{
				icdField = value;
			}
		}
	}
}
