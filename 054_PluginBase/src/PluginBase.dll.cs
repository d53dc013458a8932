/*
 * Declares shared value types and callback signatures. One enum lists content sections, each with
 * a Description attribute holding its display text, and another lists numbered request commands.
 * Delegates define the event-handler shapes for search-history changes, executed search queries
 * and module show or close requests.
 */
namespace PluginBase
{
	using System;
	using System.ComponentModel;
	
	/// <summary>
	/// Values are explicit and contiguous from 0 to 15; the display text lives in each Description
	/// attribute rather than in the member name.
	/// </summary>
	public enum LayoutEnum {
		
		[Description("Podręcznik \"Choroby wewnętrzne\"")]
		Interna = 0,
		
		[Description("Podręcznik \"Kardiologia\"")]
		Kardiologia = 1,
		
		[Description("Podręcznik \"Chirurgia\"")]
		Chirurgia = 2,
		
		[Description("Podręcznik \"Hipertensjologia\"")]
		Hipertensjologia = 3,
		
		[Description("Podręcznik \"Hematologia\"")]
		Book23 = 4,
		
		[Description("Podręcznik \"Pediatria\"")]
		Book25 = 5,
		
		[Description("Podręcznik \"Żywienie\"")]
		Book41 = 6,
		
		[Description("Indeks leków")]
		Leki = 7,
		
		[Description("Wytyczne")]
		wytyczne = 8,
		
		[Description("Artykuły specjalne, przeglądowe, postępy")]
		przegladowe = 9,
		
		[Description("Badania kliniczne")]
		kliniczne = 10,
		
		[Description("Przypadki, atlasy, ekspert, itp.")]
		przypadki = 11,
		
		[Description("Kurier")]
		kurier = 12,
		
		[Description("Zagadnienia prawne i etyczne")]
		prawo = 13,
		
		[Description("Nauki pokrewne")]
		pokrewne = 14,
		
		[Description("Zakładki i historia")]
		Zakładki = 15,
	}
}
namespace PluginBase
{
	using System;
	
	/// <summary>
	/// Values run explicitly from 0 to 16; new commands go at the end so existing numbers keep
	/// their meaning.
	/// </summary>
	public enum RequestType {
		
		/// <summary>
		/// Member casing is mixed, so name-based lookups such as case-sensitive Enum.Parse must
		/// match each spelling exactly.
		/// </summary>
		fullscreen = 0,
		
		bookmark = 1,
		
		back = 2,
		
		leftPanel = 3,
		
		fastSearch = 4,
		
		Online = 5,
		
		Offline = 6,
		
		Settings = 7,
		
		Help = 8,
		
		Close = 9,
		
		ZoomIn = 10,
		
		ZoomOut = 11,
		
		highlight = 12,
		
		unhighlight = 13,
		
		Analyzer = 14,
		
		PassageReference = 15,
		
		Hebrew = 16,
	}
	
	/// <summary>
	/// The EventArgs argument carries no detail of the change, only the sender.
	/// </summary>
	public delegate void SearchHistoryListChangedHandler(object sender, EventArgs args);
}
namespace PluginBase.commonevents
{
	using System;
	
	public delegate void SearchQueryWasRunnedHandler(object sender, SearchQueryWasRunnedArgs args);
	
	public delegate void ShowModuleRequestHandler(object sender, ShowModuleRequestArgs args);
	
	/// <summary>
	/// Close requests reuse ShowModuleRequestArgs, so show and close handlers receive the same
	/// argument type.
	/// </summary>
	public delegate void CloseModuleRequestHandler(object sender, ShowModuleRequestArgs args);
}
