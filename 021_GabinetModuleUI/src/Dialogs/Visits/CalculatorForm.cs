/*
 * Runs a modal step-by-step wizard. The wizard is either a calculator loaded by id and built from
 * its step definitions, or one of the fixed decision-support flows for asthma, POChP, or a first
 * or follow-up diabetes visit. Each Show method sets the mode fields and calls LoadSteps, then
 * fills the start header and opens the dialog. LoadSteps builds two parallel sequences: step
 * markers in pnSteps on the left, and pages that it inserts into mnNavigator between pgStart and
 * pgResults. The Next and Back buttons move through the pages and keep the matching marker
 * highlighted by index arithmetic, so both sequences must stay the same length and order. The
 * results page is rebuilt each time it is shown, and ResultText returns the flow's collected data
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GabinetModule.UI.Dialogs.Visits.Calculators;
using GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes;
using GabinetModule.UI.Dialogs.OnlineServices;

using GabinetDAO.UIObjects.Calculators;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.VisitsDataManager;
using Step = GabinetDAO.UIObjects.Calculators.Step;
using GabinetModule.UI.Dialogs.Visits.Calculators.Astma;
using ComponentFactory.Krypton.Toolkit;

namespace GabinetModule.UI.Dialogs.Visits
{
	/// <summary>
	/// Step markers and pages are appended and never cleared, so a second Show call on the same
	/// instance would add a second set after the first.
	/// </summary>
	public class CalculatorForm : KryptonForm
	{
		#region Private Fields

		/// <summary>
		/// Set only by ShowCalculatorView. When it is non-null, LoadSteps and the results page take
		/// the data-driven branch ahead of any mode flag.
		/// </summary>
		private DbCalculator _currentCalculator;
		/// <summary>
		/// Holds the answers entered in this session. The same collection is handed to every
		/// ValueInputControl and SingleChoiceControl built in LoadStep, then passed to GetSummary
		/// when the results page opens.
		/// </summary>
		private CalculatorResultsCollection crs;
        /// <summary>
        /// The visit being edited, passed into the constructors of the step controls that need it.
        /// </summary>
        private VisitEdit _ve;

		private Dictionary<int, ComponentFactory.Krypton.Navigator.KryptonPage> simplePages = new Dictionary<int, ComponentFactory.Krypton.Navigator.KryptonPage>();
		
		/// <summary>
		/// Maps a step definition's Id to the navigator page built for it, so each summary row on
		/// the results page can jump back to its step. Entries are added in LoadStep before the
		/// page content is built.
		/// </summary>
		private Dictionary<string, ComponentFactory.Krypton.Navigator.KryptonPage> pages = new Dictionary<string, ComponentFactory.Krypton.Navigator.KryptonPage>();

		/// <summary>
		/// Mode flags, each set only by its own Show method. LoadSteps tests the calculator first,
		/// then asthma, POChP and diabetes in that order.
		/// </summary>
		private bool _isAstma;
        private bool _isPochp;
		/// <summary>
		/// Only the data object of the flow being shown is created. LoadSimpleStep hands it to
		/// every step control, and ResultText reads it back once the dialog closes.
		/// </summary>
		private AstmaData _astmaData;
        private DiabData _diabData;
        private PochpData _pochpData;
        private bool _isDiab;
        /// <summary>
        /// True selects the follow-up diabetes flow (8 steps) instead of the first-visit flow (12
        /// steps).
        /// </summary>
        private bool _secondDiab;

		#endregion Private Fields

		#region Public Constructors

		public CalculatorForm(VisitEdit ve)
		{
			InitializeComponent();
            _ve = ve;
		}

		#endregion Public Constructors

        #region Public Methods

		/// <summary>
		/// The data object must exist before LoadSteps runs, because LoadSimpleStep attaches it to
		/// each step control as that control is loaded. Panel mode hides the navigator's tabs, so
		/// the user can only move through the pages with the Next and Back buttons.
		/// </summary>
		public DialogResult ShowAstmaView()
		{
            _astmaData = new AstmaData();
            pgResults.AutoScroll = true;
            mnNavigator.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;

			_isAstma = true;

			LoadSteps();

			elementHeader1.Header = "Elementy wspomagania decyzji";
			elementHeader1.Description = "Astma";
			elementHeader1.Notes = "Przejdź przez szereg kroków, które pomogą Ci usprawnić sposób leczenia pacjenta chorego na astmę. System przypomni Ci między innymi o: " + Environment.NewLine + Environment.NewLine +
				" - namówieniu pacjenta do zmiany złych nawyków zdrowotnych, " + Environment.NewLine +
				"\t - upewnieniu się, że pacjent w najbardziej efektywny sposób leczy chorobę," + Environment.NewLine +
				" - dokładnym określeniu zaawansowania choroby, co pomoże podjąć odpowiednie decyzje terapeutyczne, " + Environment.NewLine +
				"\t - usystematyzowaniu dokumentowania przebiegu choroby, co pomoże podjąć odpowiednie kroki przy kolejnej wizycie pacjenta";

            return this.ShowDialog();
		}

        /// <summary>
        /// Follows the same sequence as ShowAstmaView. The only differences are the POChP data
        /// object, the _isPochp flag and the header texts.
        /// </summary>
        public DialogResult ShowPOChPView()
        {
            _pochpData = new PochpData();
            pgResults.AutoScroll = true;
            mnNavigator.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;

            _isPochp = true;

            LoadSteps();

            elementHeader1.Header = "Elementy wspomagania decyzji";
            elementHeader1.Description = "POChP";
            elementHeader1.Notes = "Przejdź przez szereg kroków, które pomogą Ci usprawnić sposób leczenia pacjenta chorego na POChP. System przypomni Ci między innymi o: " + Environment.NewLine + Environment.NewLine +
                " - namówieniu pacjenta do zmiany złych nawyków zdrowotnych, " + Environment.NewLine +
                "\t - upewnieniu się, że pacjent w najbardziej efektywny sposób leczy chorobę," + Environment.NewLine +
                " - dokładnym określeniu zaawansowania choroby, co pomoże podjąć odpowiednie decyzje terapeutyczne, " + Environment.NewLine +
                "\t - usystematyzowaniu dokumentowania przebiegu choroby, co pomoże podjąć odpowiednie kroki przy kolejnej wizycie pacjenta";

            return this.ShowDialog();
        }
        
        /// <summary>
        /// For second = false, IsFirst becomes true and the first-visit flow is built. For second =
        /// true, the follow-up flow is built and the long notes text is replaced by a shorter one.
        /// Both fields are set before LoadSteps because its diabetes branches test _secondDiab.
        /// </summary>
        public DialogResult ShowDiagView(bool second)
        {
            _diabData = new DiabData();
            _diabData.IsFirst = !second;
            _secondDiab = second;
            pgResults.AutoScroll = true;
            mnNavigator.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;

            elementHeader1.Header = "Elementy wspomagania decyzji";
            elementHeader1.Description = "Cukrzyca";
            elementHeader1.Notes = "Przejdź przez szereg kroków, które pomogą Ci usprawnić sposób leczenia pacjenta chorego na cukrzycę. System przypomni Ci między innymi o: " + Environment.NewLine + Environment.NewLine +
                " - namówieniu pacjenta do zmiany złych nawyków zdrowotnych, " + Environment.NewLine +
                "\t - upewnieniu się, że pacjent w najbardziej efektywny sposób leczy chorobę," + Environment.NewLine +
                " - dokładnym określeniu zaawansowania choroby, co pomoże podjąć odpowiednie decyzje terapeutyczne";

            if (second)
            {
                elementHeader1.Notes = "Pacjent uczestniczy w mechanizmie wspomagania decyzji - przejdź przez proces w trakcie kolejnej wizyty.";
            }

            _isDiab = true;

            LoadSteps();


            return this.ShowDialog();
        }
        /// <summary>
        /// Checks the diabetes, asthma and POChP data in that order and returns the first one it
        /// finds. In calculator mode none of them is created, so the result is an empty string.
        /// </summary>
        public string ResultText
        {
            get
            {
                if (_diabData != null) return _diabData.GetAsString();
                if (_astmaData != null) return _astmaData.GetAsString();
                if (_pochpData != null) return _pochpData.GetAsString();

                return string.Empty;
            }
        }

        /// <summary>
        /// Previously saved results supplied by the caller. They are read only in LoadStep to
        /// preselect choices, and may be null, in which case no preselection happens.
        /// </summary>
        private CalculatorResultsCollection _crs;
		/// <summary>
		/// Returns Abort without showing the dialog when no calculator exists for calculatorId or
		/// the calculator has no CalculatorObject. Otherwise the dialog returns OK from the last
		/// page or Cancel from the cancel button.
		/// </summary>
		public DialogResult ShowCalculatorView(int calculatorId, CalculatorResultsCollection crss)
		{
            _crs = crss;
			// The answers entered now go into a new collection, kept apart from crss, which is
			// only consulted for preselection.
			crs = new CalculatorResultsCollection();
            pgResults.AutoScroll = true;
            mnNavigator.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;

			_currentCalculator = CalculatorsManager.GetCalculatorById(calculatorId);
			if (_currentCalculator == null || _currentCalculator.CalculatorObject == null)
				return DialogResult.Abort;

			LoadSteps();

			elementHeader1.Header = _currentCalculator.CalculatorObject.Name;
			elementHeader1.Description = _currentCalculator.Description;
			elementHeader1.Notes = _currentCalculator.CalculatorObject.Notes;

			return this.ShowDialog();
		}

        #endregion Public Methods

		#region Private Methods

        private void UpdateScore()
		{

		}

		/// <summary>
		/// Any exception is logged and swallowed, so the dialog still opens with whatever markers
		/// and pages were built before the failure.
		/// </summary>
		private void LoadSteps()
		{
			try
			{
				// In the data-driven branch, each step definition produces one marker and, through
				// LoadStep, one page. This keeps the N markers lined up with the N pages (pgStart,
				// the step pages, pgResults).
				if (_currentCalculator != null)
				{
					List<Control> _steps = new List<Control>();

					#region For predefined steps

					#region First step (calc header)
					// The header marker starts selected because pgStart, at page index 0, is the
					// page shown first.
					WizzardSingleStep initStep = new WizzardSingleStep();
					initStep.Step = _currentCalculator.Name;
					initStep.IsSelected = true;
					initStep.Dock = DockStyle.Top;
					initStep.Description = string.Empty;
					_steps.Add(initStep);
					#endregion First step (calc header)

					#region All steps
					// Numbering starts at 1 so the first definition is labelled "Krok 1". LoadStep
					// inserts each page just before pgResults, so page order follows marker order.
					int i = 1;
					foreach (var item in _currentCalculator.CalculatorObject.Steps)
					{
						initStep = new WizzardSingleStep();
						initStep.IsSelected = false;
						initStep.Step = string.Format("Krok {0}", i++);
						initStep.Dock = DockStyle.Top;
						initStep.Description = item.Title;
						_steps.Add(initStep);

						LoadStep(item);
					}
					#endregion All steps

					#region Last step (calc footer)
					initStep = new WizzardSingleStep();
					initStep.IsSelected = false;
					initStep.Step = "Wynik";
					initStep.Dock = DockStyle.Top;
					initStep.Description = string.Empty;
					_steps.Add(initStep);
					#endregion Last step (calc footer)

					//invert collection - to start y.location with 0
					for (int k = _steps.Count - 1; k >= 0; k--)
					{
						// WinForms docks the last-added Top control first, at the very top. Adding
						// the list in reverse therefore puts _steps[0] at the top and leaves
						// pnSteps.Controls[i] holding _steps[Count-1-i], which the button handlers
						// rely on.
						pnSteps.Controls.Add(_steps[k]);
					}

					//border edge
					KryptonBorderEdge borderEdge = new KryptonBorderEdge();
					borderEdge.Orientation = Orientation.Vertical;
					borderEdge.Dock = DockStyle.Left;
					// The edge is added after the markers so that it occupies the last index of
					// pnSteps.Controls. The Next and Back handlers subtract 2 from the count to
					// skip over it.
					pnSteps.Controls.Add(borderEdge);
					#endregion For predefined steps
				}
				//else all steps are provided by the code and not calculator object
				else if (_isAstma)
				{
					// Builds 11 markers (start, Krok 1 to Krok 9, Zakończenie) to match the 11
					// pages: pgStart, the nine step pages and pgResults.
					List<Control> _steps = new List<Control>();

					#region init step
					AddStep("Astma", string.Empty, _steps, true);
					#endregion init step

					#region All steps
					AddStep("Krok 1", "Dotychczasowe leczenie", _steps, false);
					AddStep("Krok 2", "Natężona objętość wydechowa", _steps, false);
					AddStep("Krok 3", "Palenie tytoniu", _steps, false);
					AddStep("Krok 4", "Objawy w ciągu dnia", _steps, false);
					AddStep("Krok 5", "Objawy w nocy", _steps, false);
					AddStep("Krok 6", "Objawy po wysiłku fizycznym", _steps, false);
					AddStep("Krok 7", "Zaostrzenia objawów", _steps, false);
					AddStep("Krok 8", "Stopień ciężkości choroby", _steps, false);
					AddStep("Krok 9", "Ocena badania", _steps, false);
					#endregion All steps

					#region end step
					AddStep("Zakończenie", string.Empty, _steps, false);
					#endregion end step

					//invert collection - to start y.location with 0
					for (int k = _steps.Count - 1; k >= 0; k--)
					{
						pnSteps.Controls.Add(_steps[k]);
					}

					KryptonBorderEdge borderEdge = new KryptonBorderEdge();

					#region init content
					// Each LoadSimpleStep call inserts before pgResults, so the Nth call becomes
					// page N and lines up with marker "Krok N". The call order must match the
					// AddStep order above.
					LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Astma.Step1());
					LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Astma.Step2());
					LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Astma.Step3(_ve));
					LoadSimpleStep(new Step4Astma());
					LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Step5());
					LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Astma.Step6());
					LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Astma.Step7());
					LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Astma.Step8());
					LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Astma.Step9POChP());
					#endregion init content

					//border edge
					borderEdge.Orientation = Orientation.Vertical;
					borderEdge.Dock = DockStyle.Left;
					pnSteps.Controls.Add(borderEdge);
				}
                else if (_isPochp)
                {
                    // Same layout as the asthma branch: 11 markers to match 11 pages, with the
                    // page order fixed by the LoadSimpleStep call order.
                    List<Control> _steps = new List<Control>();

                    #region init step
                    AddStep("POChP", string.Empty, _steps, true);
                    #endregion init step

                    #region All steps
                    AddStep("Krok 1", "Dotychczasowe leczenie", _steps, false);
                    AddStep("Krok 2", "Natężona objętość wydechowa", _steps, false);
                    AddStep("Krok 3", "Palenie tytoniu", _steps, false);
                    AddStep("Krok 4", "Objawy", _steps, false);
                    AddStep("Krok 5", "Objawy w nocy", _steps, false);
                    AddStep("Krok 6", "Objawy po wysiłku fizycznym", _steps, false);
                    AddStep("Krok 7", "Zaostrzenia objawów", _steps, false);
                    AddStep("Krok 8", "Stopień ciężkości choroby", _steps, false);
                    AddStep("Krok 9", "Ocena badania", _steps, false);
                    #endregion All steps

                    #region end step
                    AddStep("Zakończenie", string.Empty, _steps, false);
                    #endregion end step

                    //invert collection - to start y.location with 0
                    for (int k = _steps.Count - 1; k >= 0; k--)
                    {
                        pnSteps.Controls.Add(_steps[k]);
                    }

                    KryptonBorderEdge borderEdge = new KryptonBorderEdge();

                    #region init content
                    LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Asthma.Step1POChP());
                    LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Astma.Step2());
                    LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Astma.Step3(_ve));
                    LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Astma.Step4POChP());
                    LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Step5());
                    LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Astma.Step6());
                    LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Astma.Step7());
                    LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Astma.Step8());
                    LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Astma.Step9POChP());
                    #endregion init content

                    //border edge
                    borderEdge.Orientation = Orientation.Vertical;
                    borderEdge.Dock = DockStyle.Left;
                    pnSteps.Controls.Add(borderEdge);
                }
                else if (_isDiab && !_secondDiab)
                {
                    // First-visit diabetes flow: 14 markers (start, 12 steps, end) to match 14
                    // pages, which are pgStart, the 12 step pages loaded below and pgResults.
                    List<Control> _steps = new List<Control>();

                    #region init step
                    AddStep("Cukrzyca", string.Empty, _steps, true);
                    #endregion init step

                    #region All steps
                    AddStep("Krok 1", "Typ cukrzycy", _steps, false);
                    AddStep("Krok 2", "Choroby współistniejące", _steps, false);
                    AddStep("Krok 3", "Choroby współistniejące", _steps, false);
                    AddStep("Krok 4", "Choroby współistniejące", _steps, false);
                    AddStep("Krok 5", "Choroby współistniejące", _steps, false);
                    AddStep("Krok 6", "Palenie tytoniu", _steps, false);
                    AddStep("Krok 7", "Badania fizykalne", _steps, false);
                    AddStep("Krok 8", "Odsetek HbA1c", _steps, false);
                    AddStep("Krok 9", "Oznaczanie glikemii w domu", _steps, false);
                    AddStep("Krok 10", "Oznaczanie lipidogramu", _steps, false);
                    AddStep("Krok 11", "Wykonane badania", _steps, false);
                    AddStep("Krok 12", "Leki pacjenta", _steps, false);
                    #endregion All steps

                    #region end step
                    AddStep("Zakończenie", string.Empty, _steps, false);
                    #endregion end step

					//invert collection - to start y.location with 0

					for (int k = _steps.Count - 1; k >= 0; k--) {
						pnSteps.Controls.Add(_steps[k]);
					}

					KryptonBorderEdge borderEdge = new KryptonBorderEdge();

					#region init content
					// Twelve step pages are loaded in this order. Each one pairs with marker "Krok
					// N" purely by position, for example the Dstep12 page is page 6 and sits
					// beside "Krok 6".
					LoadSimpleStep(new DStep1());
					LoadSimpleStep(new DStep2(_ve));
					LoadSimpleStep(new DStep3(_ve));
					LoadSimpleStep(new DStep4(_ve));
					LoadSimpleStep(new Dstep4_1(_ve));
                    LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes.Dstep12(false, _ve));
                    LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes.Dstep10(_ve));
					LoadSimpleStep(new DStep5(false));
					LoadSimpleStep(new DStep7());
					LoadSimpleStep(new DStep8(false, _ve));
					LoadSimpleStep(new DStep9(false));
					
                    LoadSimpleStep(new DStep11(false));
					#endregion init content

					//border edge
					borderEdge.Orientation = Orientation.Vertical;
					borderEdge.Dock = DockStyle.Left;
					pnSteps.Controls.Add(borderEdge);
                }
                else if (_isDiab)
                {
                    // Follow-up diabetes flow: 10 markers (start, 8 steps, end) to match pgStart,
                    // the 8 pages loaded below and pgResults.
                    List<Control> _steps = new List<Control>();

                    #region init step
                    AddStep("Cukrzyca", string.Empty, _steps, true);
                    #endregion init step

                    #region All steps
                    AddStep("Krok 1", "Odsetek HbA1c", _steps, false);
                    AddStep("Krok 2", "Epizody ciężkiej hipoglikemii", _steps, false);
                    AddStep("Krok 3", "Choroby współistniejące", _steps, false);
                    AddStep("Krok 4", "Hospitalizacja", _steps, false);
                    AddStep("Krok 5", "Palenie tytoniu", _steps, false);
                    AddStep("Krok 6", "Oznaczanie lipidogramu", _steps, false);
                    AddStep("Krok 7", "Wykonane badania", _steps, false);
                    AddStep("Krok 8", "Leki pacjenta", _steps, false);
                    #endregion All steps

                    #region end step
                    AddStep("Zakończenie", string.Empty, _steps, false);
                    #endregion end step

					//invert collection - to start y.location with 0

					for (int k = _steps.Count - 1; k >= 0; k--) {
						pnSteps.Controls.Add(_steps[k]);
					}

					KryptonBorderEdge borderEdge = new KryptonBorderEdge();

					#region init content
					// Eight step pages are loaded; as above, their order decides which "Krok"
					// marker each one sits beside.
					LoadSimpleStep(new DStep5(true));
					LoadSimpleStep(new DStep15());
					LoadSimpleStep(new DStep16());
					LoadSimpleStep(new DStep17());
                    LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes.Dstep12(true, _ve));
                    LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes.DStep8(true, _ve));
                    LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes.DStep9(true));

                    LoadSimpleStep(new GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes.DStep11(true));
					#endregion init content

					//border edge
					borderEdge.Orientation = Orientation.Vertical;
					borderEdge.Dock = DockStyle.Left;
					pnSteps.Controls.Add(borderEdge);
                }
			}
			catch (Exception e)
			{
				SelteTix.SelteTix.LogError(e, "Error in CalculatorForm.LoadSteps");
			}
		}

		/// <summary>
		/// Builds a marker the same way the calculator branch does inline. Only the start marker is
		/// passed isSelected = true.
		/// </summary>
		private void AddStep(string name, string desc, List<Control> controls, bool isSelected)
		{
			WizzardSingleStep initStep = new WizzardSingleStep();
			initStep.Step = name;
			initStep.IsSelected = isSelected;
			initStep.Dock = DockStyle.Top;
			initStep.Description = desc;
			controls.Add(initStep);
		}

        /// <summary>
        /// Wraps a custom step control in a new navigator page. The cast requires a
        /// CustomCalculatorsControl; any other type throws, and LoadSteps' catch handles it.
        /// </summary>
        private void LoadSimpleStep(Control controlToLoad)
		{
			ComponentFactory.Krypton.Navigator.KryptonPage page = new ComponentFactory.Krypton.Navigator.KryptonPage();
			page.Controls.Add(controlToLoad);
			CustomCalculatorsControl ctrol = (CustomCalculatorsControl)controlToLoad;
			if (_astmaData != null)
				ctrol.Data = _astmaData;
			else if (_diabData != null)
				ctrol.Data = _diabData;
            else if (_pochpData != null)
                ctrol.Data = _pochpData;
			// Inserting at Count-1 keeps pgResults last. For example, pages [pgStart, pgResults]
			// become [pgStart, X, pgResults].
			mnNavigator.Pages.Insert(mnNavigator.Pages.Count - 1, page);
		}

		/// <summary>
		/// Builds one page from a step definition: a header, then one control per element.
		/// ValueInput and ChoiceList elements get controls; any other element type is skipped.
		/// Failures are logged and the page is not inserted.
		/// </summary>
		private void LoadStep(Step step)
		{
			try
			{
				List<Control> _stepControls = new List<Control>();
				ComponentFactory.Krypton.Navigator.KryptonPage page = new ComponentFactory.Krypton.Navigator.KryptonPage();

				// Registered before the content is built, because the results page looks pages up
				// by item.Id. Add throws on a duplicate Id, which ends this step's construction.
				pages.Add(step.Id, page);

				#region header
				ElementHeader eh = new ElementHeader();
				eh.Header = step.Title;
				eh.Description = step.Desc;
				eh.Notes = step.Notes;
				eh.Dock = DockStyle.Top;
				_stepControls.Add(eh);
				#endregion header

				#region step controls
				// Declared outside the loop, so it is reassigned only when _crs is non-null.
				// Otherwise it stays empty for every list.
				string userValue = string.Empty;
				foreach (var item in step.Elements)
				{
					//process value-input
					if (item is ValueInput)
					{
						ValueInput input = (ValueInput)item;

						ValueInputControl inputControl = new ValueInputControl();
						inputControl.Title = input.Title;
						inputControl.Description = input.Desc;
						inputControl.ParentCalculator = _currentCalculator.CalculatorObject;
						inputControl.Units = input.Units;
						inputControl.Dock = DockStyle.Top;
						// step.Id must parse as an int here; a non-numeric Id throws
						// FormatException and the catch below handles it.
						inputControl.Step = int.Parse(step.Id);
						// Shares the session collection so the control's answers are visible to
						// GetSummary.
						inputControl.Results = this.crs;
						inputControl.ValueInput = input;

						_stepControls.Add(inputControl);
					}

					//process single-choice-list
					else if (item is ChoiceList)
					{
						SingleChoiceListControl singleChoiceControl = new SingleChoiceListControl();
						singleChoiceControl.Dock = DockStyle.Top;
						_stepControls.Add(singleChoiceControl);

						List<Control> _cntls = new List<Control>();
						ChoiceList ls = (ChoiceList)item;

						// Looks up the option Id saved earlier for this list and step in the
						// caller's results.
						if(this._crs != null)
							userValue = CalculatorsManager.GetStepValue(ls.Id, int.Parse(step.Id), this._crs);

						ElementHeader eHeader = new ElementHeader();
						eHeader.Header = string.Empty;
						eHeader.Description = ls.Title;
						eHeader.Notes = ls.Desc;
						eHeader.Dock = DockStyle.Top;
						_cntls.Add(eHeader);

						// With no saved value, the first option is checked. With a saved value,
						// only the option whose Id equals it is checked. For options A, B, C and a
						// saved value "B", only B is checked; for an empty value, A is checked; if
						// the value matches no option, none is checked.
						bool first = true;
						foreach (var v in ls.Values)
						{
							SingleChoiceControl chcontrol = new SingleChoiceControl();
							chcontrol.Results = this.crs;
							chcontrol.Step = int.Parse(step.Id);
							chcontrol.ParentList = ls;
							chcontrol.SingleValue = v;
							chcontrol.Title = v.Title;
							chcontrol.Description = v.Desc;
							chcontrol.Dock = DockStyle.Top;
							// Links the option to its list control.
							chcontrol.SetParent(singleChoiceControl);
							if(first && string.IsNullOrEmpty(userValue))
							{
								chcontrol.IsChecked = true;
								first = false;
							}
							if(!string.IsNullOrEmpty(userValue) && v.Id == userValue)
							{
								chcontrol.IsChecked = true;
							}
							_cntls.Add(chcontrol);
						}

						//invert collection - to start y.location with 0
						for (int k = _cntls.Count - 1; k >= 0; k--)
						{
							// Reverse order again, so the list header ends up on top and the
							// options appear in definition order beneath it.
							singleChoiceControl.Controls.Add(_cntls[k]);
						}
					}
				}
				#endregion step controls

				//invert collection - to start y.location with 0
				for (int k = _stepControls.Count - 1; k >= 0; k--)
				{
					// Same reverse-add rule: the step header lands on top, followed by the element
					// controls in definition order.
					page.Controls.Add(_stepControls[k]);
				}

				//add step page into navigator
				mnNavigator.Pages.Insert(mnNavigator.Pages.Count - 1, page);


			}
			catch (Exception e)
			{
				SelteTix.SelteTix.LogError(e, "Error in CalculatorForm.LoadStep");
			}
		}

		#region New approach

		/// <summary>
		/// Runs on every page change but acts only when pgResults becomes selected. Its content is
		/// rebuilt each time, so it reflects any answers changed after the user went back.
		/// </summary>
		private void mnNavigator_SelectedPageChanged(object sender, EventArgs e)
		{

			//results page
			if (mnNavigator.SelectedPage == this.pgResults && _currentCalculator != null)
			{
				// Builds the summary from the calculator definition and this session's answers.
				CalculatorSummary summary = CalculatorsManager.GetSummary(_currentCalculator.CalculatorObject, crs);

				List<Control> results = new List<Control>();

				ElementHeader summaryHeader = new ElementHeader();
				summaryHeader.Dock = DockStyle.Top;
				summaryHeader.Header = "Wyniki";

				results.Add(summaryHeader);

				if (summary != null)
				{
					// FinalResult[0] becomes the header description and FinalResult[1] the notes.
					// A missing entry gives an empty string.
					if (summary.FinalResult != null && summary.FinalResult.Count > 0)
						summaryHeader.Description = summary.FinalResult[0];
					else
						summaryHeader.Description = string.Empty;

					if (summary.FinalResult != null && summary.FinalResult.Count > 1)
						summaryHeader.Notes = summary.FinalResult[1];
					else
						summaryHeader.Notes = string.Empty;

					if (summary.Steps != null)
					{
						foreach (var item in summary.Steps)
						{
							ResultSingleSummary ctrol = new ResultSingleSummary();
							ctrol.Header = item.Title;
							ctrol.Description = item.SummaryValue;
							ctrol.ParentNavigator = this.mnNavigator;
							// item.Id must be a key registered by LoadStep. Clicking the row then
							// navigates to that step's page.
							ctrol.PageToGo = this.pages[item.Id];
							ctrol.Dock = DockStyle.Top;
							results.Add(ctrol);
						}
					}
				}

				// Clearing first stops repeated visits to the results page from stacking old
				// result rows.
				pgResults.Controls.Clear();

				for (int i = results.Count - 1; i >= 0; i--)
				{
					pgResults.Controls.Add(results[i]);
				}
			}

			//dummy
			else if ((mnNavigator.SelectedPage == this.pgResults && _currentCalculator == null))
			{
                ElementHeader end = new ElementHeader();
				end.Dock = DockStyle.Top;
				end.Header = "Zakończenie";
				end.Description = "Dziękujemy za skorzystanie z systemu i zachęcamy do kolejnego użycia przy następnej wizycie pacjenta.";
				end.Notes = string.Empty;

				pgResults.Controls.Clear();
				pgResults.Controls.Add(end);
			}
		}

		#endregion New approach

		private void btCancel_Click(object sender, EventArgs e)
		{
			// Closing with Cancel lets the caller discard the collected data.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Steps back one page unless already on page 0. It then updates the Next button text and
		/// the markers the same way btNext_Click does.
		/// </summary>
		private void btBack_Click(object sender, EventArgs e)
		{
			//navigate backwards
			if (0 < mnNavigator.Pages.IndexOf(mnNavigator.SelectedPage))
			{
				mnNavigator.SelectedPage = mnNavigator.Pages[mnNavigator.Pages.IndexOf(mnNavigator.SelectedPage) - 1];
			}

			if (mnNavigator.SelectedPage == mnNavigator.Pages[mnNavigator.Pages.Count - 1])
			{
				btNext.Text = "Zakończ";
			}
			else
			{
				btNext.Text = "Dalej";
			}

			//set markers on the step controls
			foreach (var item in this.pnSteps.Controls)
			{
				if (item is WizzardSingleStep)
				{
					WizzardSingleStep ws = (WizzardSingleStep)item;
					ws.IsSelected = false;
				}
			}

			// Because markers sit in reverse order with the edge last, marker j is at Count-2-j.
			// Asthma example: 11 markers plus the edge give Count 12; on page 3, index = 12-2-3 =
			// 7, and pnSteps.Controls[7] is _steps[3], "Krok 3".
			int index = this.pnSteps.Controls.Count - 2 - mnNavigator.SelectedIndex;
			if (index >= 0)
			{
				WizzardSingleStep ws = (WizzardSingleStep)this.pnSteps.Controls[index];
				ws.IsSelected = true;
			}
		}

		/// <summary>
		/// Advances one page, or closes with OK when already on the last page (pgResults). In the
		/// fixed flows, moving on from a step page first requires that page's control to pass
		/// ValidateData.
		/// </summary>
		private void btNext_Click(object sender, EventArgs e)
		{
			//navigate forward
			if (mnNavigator.Pages.Count > mnNavigator.Pages.IndexOf(mnNavigator.SelectedPage) + 1)
			{
				if (_isAstma || _isDiab || _isPochp)
				{
					// Step pages built by LoadSimpleStep hold only the step control, so
					// Controls[0] is it. pgStart holds elementHeader1, which is not a
					// CustomCalculatorsControl, and so advances without validation.
					if (mnNavigator.SelectedPage.Controls[0] is CustomCalculatorsControl)
					{
						CustomCalculatorsControl control = (CustomCalculatorsControl)mnNavigator.SelectedPage.Controls[0];
						// If validation fails, the handler returns with the page and the markers
						// unchanged.
						if (control.ValidateData())
							mnNavigator.SelectedPage = mnNavigator.Pages[mnNavigator.Pages.IndexOf(mnNavigator.SelectedPage) + 1];
						else
							return;
					}
					else
						mnNavigator.SelectedPage = mnNavigator.Pages[mnNavigator.Pages.IndexOf(mnNavigator.SelectedPage) + 1];
				}
				else
				{
					mnNavigator.SelectedPage = mnNavigator.Pages[mnNavigator.Pages.IndexOf(mnNavigator.SelectedPage) + 1];
				}
			}
			else if (mnNavigator.Pages.Count == mnNavigator.Pages.IndexOf(mnNavigator.SelectedPage) + 1)
			{
				// OK tells the caller the wizard finished, after which it can read ResultText.
				this.DialogResult = DialogResult.OK;
				this.Close();
				return;
			}

			// On the last page the button becomes "Zakończ" (finish), so the next click takes the
			// OK branch above.
			if (mnNavigator.SelectedPage == mnNavigator.Pages[mnNavigator.Pages.Count - 1])
			{
				btNext.Text = "Zakończ";
			}
			else
			{
				btNext.Text = "Dalej";
			}

			//set markers on the step controls
			foreach (var item in this.pnSteps.Controls)
			{
				if (item is WizzardSingleStep)
				{
					WizzardSingleStep ws = (WizzardSingleStep)item;
					ws.IsSelected = false;
				}
			}

			// Diabetes follow-up example: 10 markers plus the edge give Count 11. On pgResults
			// (page 9), index = 11-2-9 = 0, which is the "Zakończenie" marker added last to the
			// list.
			int index = this.pnSteps.Controls.Count - 2 - mnNavigator.SelectedIndex;
			if (this.pnSteps.Controls.Count >= index && index >= 0)
			{
				WizzardSingleStep ws = (WizzardSingleStep)this.pnSteps.Controls[index];
				ws.IsSelected = true;
			}
		}

		#endregion Private Methods

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;

		#region Dispose

		/// <summary>
		/// Disposes the designer container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Dispose

		#region InitializeComponent

		/// <summary>
		/// Lays out the bottom button panel and a split container, with the markers panel on the
		/// left and the navigator on the right. pgStart and pgResults are the only design-time
		/// pages, and every step page is inserted between them at run time. The placeholder header
		/// texts are overwritten by the Show methods.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnMainButtons = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.btNext = new renneMex.Controls.Controls.DefaultButton();
			this.btBack = new renneMex.Controls.Controls.DefaultButton();
			this.btCancel = new renneMex.Controls.Controls.DefaultButton();
			this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
			this.pnSteps = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.mnNavigator = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
			this.pgStart = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.elementHeader1 = new GabinetModule.UI.Dialogs.Visits.Calculators.ElementHeader();
			this.pgResults = new ComponentFactory.Krypton.Navigator.KryptonPage();
			((System.ComponentModel.ISupportInitialize)(this.pnMainButtons)).BeginInit();
			this.pnMainButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
			this.kryptonSplitContainer1.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
			this.kryptonSplitContainer1.Panel2.SuspendLayout();
			this.kryptonSplitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnSteps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mnNavigator)).BeginInit();
			this.mnNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pgStart)).BeginInit();
			this.pgStart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pgResults)).BeginInit();
			this.SuspendLayout();
			// 
			// pnMainButtons
			// 
			this.pnMainButtons.Controls.Add(this.btNext);
			this.pnMainButtons.Controls.Add(this.btBack);
			this.pnMainButtons.Controls.Add(this.btCancel);
			this.pnMainButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnMainButtons.Location = new System.Drawing.Point(0, 457);
			this.pnMainButtons.Name = "pnMainButtons";
			this.pnMainButtons.Size = new System.Drawing.Size(700, 37);
			this.pnMainButtons.TabIndex = 1;
			// 
			// btNext
			// 
			this.btNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btNext.ControlCode = null;
			this.btNext.Location = new System.Drawing.Point(598, 6);
			this.btNext.Name = "btNext";
			this.btNext.Size = new System.Drawing.Size(90, 25);
			this.btNext.TabIndex = 2;
			this.btNext.Values.Text = "Dalej";
			this.btNext.Click += new System.EventHandler(this.btNext_Click);
			// 
			// btBack
			// 
			this.btBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btBack.ControlCode = null;
			this.btBack.Location = new System.Drawing.Point(502, 6);
			this.btBack.Name = "btBack";
			this.btBack.Size = new System.Drawing.Size(90, 25);
			this.btBack.TabIndex = 1;
			this.btBack.Values.Text = "Wstecz";
			this.btBack.Click += new System.EventHandler(this.btBack_Click);
			// 
			// btCancel
			// 
			this.btCancel.ControlCode = null;
			this.btCancel.Location = new System.Drawing.Point(12, 6);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(90, 25);
			this.btCancel.TabIndex = 0;
			this.btCancel.Values.Text = "Anuluj";
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// kryptonSplitContainer1
			// 
			this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 0);
			this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
			// 
			// kryptonSplitContainer1.Panel1
			// 
			this.kryptonSplitContainer1.Panel1.Controls.Add(this.pnSteps);
			// 
			// kryptonSplitContainer1.Panel2
			// 
			this.kryptonSplitContainer1.Panel2.Controls.Add(this.mnNavigator);
			this.kryptonSplitContainer1.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighProfile;
			this.kryptonSplitContainer1.Size = new System.Drawing.Size(700, 457);
			this.kryptonSplitContainer1.SplitterDistance = 276;
			this.kryptonSplitContainer1.SplitterWidth = 1;
			this.kryptonSplitContainer1.StateCommon.Separator.Back.Color1 = System.Drawing.Color.Gray;
			this.kryptonSplitContainer1.StateCommon.Separator.Border.Color1 = System.Drawing.Color.Gray;
			this.kryptonSplitContainer1.StateCommon.Separator.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.kryptonSplitContainer1.TabIndex = 2;
			// 
			// pnSteps
			// 
			this.pnSteps.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnSteps.Location = new System.Drawing.Point(0, 0);
			this.pnSteps.Name = "pnSteps";
			this.pnSteps.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.pnSteps.Size = new System.Drawing.Size(276, 457);
			this.pnSteps.StateCommon.Color1 = System.Drawing.Color.White;
			this.pnSteps.TabIndex = 3;
			// 
			// mnNavigator
			// 
			this.mnNavigator.AllowPageReorder = false;
			this.mnNavigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
			this.mnNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.mnNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mnNavigator.Location = new System.Drawing.Point(0, 0);
			this.mnNavigator.Name = "mnNavigator";
			this.mnNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.pgStart,
            this.pgResults});
			this.mnNavigator.SelectedIndex = 0;
			this.mnNavigator.Size = new System.Drawing.Size(423, 457);
			this.mnNavigator.TabIndex = 0;
			this.mnNavigator.Text = "kryptonNavigator1";
			this.mnNavigator.SelectedPageChanged += new System.EventHandler(this.mnNavigator_SelectedPageChanged);
			// 
			// pgStart
			// 
			this.pgStart.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.pgStart.Controls.Add(this.elementHeader1);
			this.pgStart.Flags = 65534;
			this.pgStart.LastVisibleSet = true;
			this.pgStart.MinimumSize = new System.Drawing.Size(50, 50);
			this.pgStart.Name = "pgStart";
			this.pgStart.Size = new System.Drawing.Size(421, 430);
			this.pgStart.Text = "pgStart";
			this.pgStart.ToolTipTitle = "Page ToolTip";
			this.pgStart.UniqueName = "EA3C976E8975432E35955D3CC56AD3FB";
			// 
			// elementHeader1
			// 
			this.elementHeader1.AutoSize = true;
			this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.elementHeader1.BackColor = System.Drawing.Color.White;
			this.elementHeader1.Description = "asdadhasd hasgdkashdajkdashjkdh asdasjkdashj djkasdh asdh jkasdh as\r\n";
			this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.elementHeader1.Header = "BSA";
			this.elementHeader1.Location = new System.Drawing.Point(0, 0);
			this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
			this.elementHeader1.Name = "elementHeader1";
			this.elementHeader1.Notes = "kliknij przycisk dalej aby przejść do kalkulatora";
			this.elementHeader1.Size = new System.Drawing.Size(425, 88);
			this.elementHeader1.TabIndex = 0;
			// 
			// pgResults
			// 
			this.pgResults.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.pgResults.Flags = 65534;
			this.pgResults.LastVisibleSet = true;
			this.pgResults.MinimumSize = new System.Drawing.Size(50, 50);
			this.pgResults.Name = "pgResults";
			this.pgResults.Size = new System.Drawing.Size(422, 383);
			this.pgResults.Text = "pgResults";
			this.pgResults.ToolTipTitle = "Page ToolTip";
			this.pgResults.UniqueName = "FDFB8F1F7D1D40221CBAE4C0D173DB1C";
			// 
			// CalculatorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(700, 494);
			this.Controls.Add(this.kryptonSplitContainer1);
			this.Controls.Add(this.pnMainButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CalculatorForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.StateCommon.Header.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.Text = "Gabinet";
			((System.ComponentModel.ISupportInitialize)(this.pnMainButtons)).EndInit();
			this.pnMainButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
			this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
			this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
			this.kryptonSplitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnSteps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mnNavigator)).EndInit();
			this.mnNavigator.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pgStart)).EndInit();
			this.pgStart.ResumeLayout(false);
			this.pgStart.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pgResults)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion InitializeComponent 

		#endregion Windows Form Designer generated code

        private KryptonPanel pnMainButtons;
        private renneMex.Controls.Controls.DefaultButton btNext;
        private renneMex.Controls.Controls.DefaultButton btBack;
        private renneMex.Controls.Controls.DefaultButton btCancel;
        private KryptonSplitContainer kryptonSplitContainer1;
        /// <summary>
        /// Holds the markers in reverse order with the border edge at the last index. The index
        /// arithmetic in the button handlers depends on that layout.
        /// </summary>
        private KryptonPanel pnSteps;
        /// <summary>
        /// Pages run from pgStart (index 0), through the step pages in LoadSteps order, to
        /// pgResults, which is always last.
        /// </summary>
        private ComponentFactory.Krypton.Navigator.KryptonNavigator mnNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgStart;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgResults;
        /// <summary>
        /// The start-page header; each Show method fills in its header, description and notes.
        /// </summary>
        private ElementHeader elementHeader1;

	}
}
