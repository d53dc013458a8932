/*
 * Runs an eight-step modal wizard that turns on online services for one institute. The user
 * accepts the terms, requirement checks run on a background thread, the administrator's mail
 * credentials are checked, and per-cell notification and schedule options are chosen. Activation
 * and a first synchronization then run on another thread, service-side units are matched to local
 * institute, unit and cell entities, and a summary is shown. ChangeStep is the one switch between
 * pages, and Next and Back step through NewWizzardStep by its integer value, so the enum order
 * must match the page order. Worker threads update controls only through Invoke or BeginInvoke.
 * The shared Summary is filled during activation and matching and read on the end page, while
 * three flags keep the background jobs from starting twice.
 */
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.OnlineServices;
using GabinetDAO.UIObjects.Settings;
using GabinetDAO.UIObjects.UnitData;
using GabinetModule.Managers;
using SelteTix;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.OnlineServices {
	/// <summary>
	/// Modal form whose entry point is ShowConfigurationDialog; calling ShowDialog directly leaves
	/// Summary null, the institute id unset and no cell rows built.
	/// </summary>
	public class OnlineNewConfigurationWizzard : KryptonForm {

		#region class enumerators

		/// <summary>
		/// btNext_Click and btBack_Click cast these values to and from int, so their declared order
		/// is the navigation order: St1Beginning is 0 and St8End is 7, and reordering or inserting
		/// a value changes which page Next and Back reach.
		/// </summary>
		private enum NewWizzardStep { St1Beginning, St2Licence, St3Verification, St4Administator, St5CellsActivation, St6Synchronization, St7Placowki, St8End }

		/// <summary>
		/// Holds what the end page reports: one entry per cell row read during activation and one
		/// per service unit the user matched to a local entity.
		/// </summary>
		public class WizzardSummaryObject {
			public List<WizzardCellSummaryObject> CellSummaries = new List<WizzardCellSummaryObject>();
			public List<WizzardPlacSummaryObject> PlacSummaries = new List<WizzardPlacSummaryObject>();
		}

		/// <summary>
		/// Pairs a service-side unit name with the local institute, unit or cell it was matched to,
		/// for display on the end page.
		/// </summary>
		public class WizzardPlacSummaryObject {
			public EmpendiumEntity EmpendiumElement { get; set; }

			public string PlacName { get; set; }
		}

		/// <summary>
		/// Snapshot of one cell row's choices, copied from WizzardCellNotfication during
		/// activation; the Days values are the same terms passed as SendTerm in the automatic mail
		/// and sms settings.
		/// </summary>
		public class WizzardCellSummaryObject {
			public bool AllowSms { get; set; }

			public string CellName { get; set; }

			public bool AllowMail { get; set; }

			public bool AllowSchedule { get; set; }

			public bool AutoMail { get; set; }

			public bool AutoSms { get; set; }

			public int AutoMailDays { get; set; }

			public int AutoSmsDays { get; set; }
		}

		#endregion

		#region private properties

		/// <summary>
		/// Page currently shown; btNext_Click and btBack_Click derive the target step from it, and
		/// it changes only when ChangeStep completes a step.
		/// </summary>
		private NewWizzardStep _currentStep;
		/// <summary>
		/// Set by ShowConfigurationDialog and passed to every service and database call in the
		/// wizard.
		/// </summary>
		private int _instituteId;
		/// <summary>
		/// Replaced by ShowConfigurationDialog; CellSummaries is rebuilt on each activation run and
		/// PlacSummaries on entering the end step.
		/// </summary>
		private WizzardSummaryObject Summary;
		/// <summary>
		/// Set when step 6 first launches activation, so returning to that page does not start it
		/// again; later runs come only from llSynchAgain_LinkClicked.
		/// </summary>
		private bool _activationStarted = false;
		/// <summary>
		/// True while an ActivateServices thread runs and cleared in its finally block; it is
		/// written from both the UI thread and the worker.
		/// </summary>
		private bool _activationProgress = false;
		/// <summary>
		/// Makes the requirement check start automatically only on the first visit to step 3; later
		/// runs come from llVerifyAgain_LinkClicked.
		/// </summary>
		private bool _verificationPerformed = false;

		#endregion

		#region ui components

		public OnlineNewConfigurationWizzard() {
			InitializeComponent();
		}

		private System.ComponentModel.IContainer components = null;
		private KryptonPanel kryptonPanel;
		private KryptonPanel pnMainButtons;
		private KryptonPanel pnSteps;
		/// <summary>
		/// Step indicators in the left panel, one per NewWizzardStep value; ChangeStep clears all
		/// of them through UnselectSteps and then highlights the one for the new step.
		/// </summary>
		private WizzardSingleStep wizzardSingleStep1;
		private WizzardSingleStep wizzardSingleStep8;
		private WizzardSingleStep wizzardSingleStep7;
		private WizzardSingleStep wizzardSingleStep6;
		private WizzardSingleStep wizzardSingleStep5;
		private WizzardSingleStep wizzardSingleStep4;
		private WizzardSingleStep wizzardSingleStep3;
		private WizzardSingleStep wizzardSingleStep2;
		/// <summary>
		/// Main page host; its pages are added in NewWizzardStep order and, once
		/// ShowConfigurationDialog puts it in Panel mode, pages are selected only through
		/// ChangeStep.
		/// </summary>
		private ComponentFactory.Krypton.Navigator.KryptonNavigator mnNavigator;
		private ComponentFactory.Krypton.Navigator.KryptonPage pg1Beginning;
		private ComponentFactory.Krypton.Navigator.KryptonPage pg3Verification;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
		private ComponentFactory.Krypton.Navigator.KryptonPage pg2Licensce;
		private System.Windows.Forms.PictureBox pbReqMP;
		private System.Windows.Forms.PictureBox pbReqInternet;
		private System.Windows.Forms.PictureBox pbReqGBS;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lbReqMP;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lbReqInternet;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lbReqGBS;
		private ComponentFactory.Krypton.Navigator.KryptonPage pg4Administrator;
		private ComponentFactory.Krypton.Navigator.KryptonPage pg6Synchronization;
		private ComponentFactory.Krypton.Navigator.KryptonPage pg5Notifications;
		private ComponentFactory.Krypton.Navigator.KryptonPage pg7Schedule;
		private ComponentFactory.Krypton.Navigator.KryptonPage pg8End;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox kryptonCheckBox1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel2;
		private DefaultLabel defaultLabel1;
		private DefaultLabel defaultLabel2;
		private DefaultTextBox tbEmail;
		private DefaultTextBox tbPassword;
		private KryptonLabel kryptonLabel6;
		private KryptonWrapLabel kryptonWrapLabel3;
		private KryptonWrapLabel lbSynchStatus3;
		private KryptonWrapLabel lbSynchStatus1;
		private KryptonWrapLabel lbSynchStatus2;
		private KryptonLabel kryptonLabel7;
		private KryptonWrapLabel kryptonWrapLabel7;
		/// <summary>
		/// Holds one WizzardCellNotfication row per institute cell, added in
		/// ShowConfigurationDialog; ActivateServices reads these rows and SelectAllClicked writes
		/// them.
		/// </summary>
		private KryptonPanel pnCellSettings;
		private KryptonLabel kryptonLabel8;
		private KryptonWrapLabel kryptonWrapLabel8;
		private KryptonWrapLabel kryptonWrapLabel12;
		private KryptonLabel kryptonLabel11;
		private KryptonWrapLabel kryptonWrapLabel11;
		private KryptonLabel kryptonLabel10;
		private KryptonLabel kryptonLabel9;
		private KryptonWrapLabel kryptonWrapLabel10;
		private KryptonLabel kryptonLabel12;
		private KryptonWrapLabel kryptonWrapLabel13;
		private System.Windows.Forms.PictureBox pbVerificationWarning;
		private KryptonWrapLabel lbVerificationStatus;
		/// <summary>
		/// Hover hint for the schedule step, shown and hidden by the kryptonLinkLabel2 mouse
		/// handlers.
		/// </summary>
		private KryptonPanel pnScheduleHint;
		private KryptonPanel kryptonPanel4;
		private KryptonLabel kryptonLabel13;
		private KryptonWrapLabel kryptonWrapLabel14;
		private DefaultButton btNext;
		private DefaultButton btBack;
		private DefaultButton btCancel;
		private KryptonWrapLabel kryptonWrapLabel15;
		private KryptonLabel kryptonLabel14;
		private KryptonBorderEdge kryptonBorderEdge1;
		/// <summary>
		/// Hover hint for the notifications step, shown and hidden by the llNotifHint mouse
		/// handlers.
		/// </summary>
		private KryptonPanel pnHintSms;
		private KryptonBorderEdge kryptonBorderEdge5;
		private KryptonBorderEdge kryptonBorderEdge6;
		private KryptonBorderEdge kryptonBorderEdge7;
		private KryptonWrapLabel kryptonWrapLabel16;
		private KryptonPanel kryptonPanel5;
		private KryptonLabel kryptonLabel3;
		private KryptonLinkLabel kryptonLinkLabel1;
		private KryptonBorderEdge kryptonBorderEdge4;
		private KryptonBorderEdge kryptonBorderEdge3;
		private KryptonBorderEdge kryptonBorderEdge2;
		private KryptonLabel kryptonLabel2;
		/// <summary>
		/// Filled by LoadSelectAllOptions and attached to kryptonLinkLabel1 as its context menu.
		/// </summary>
		private KryptonContextMenu cmSelectAll;
		private KryptonWrapLabel kryptonWrapLabel18;
		private KryptonLabel kryptonLabel16;
		private KryptonWrapLabel kryptonWrapLabel17;
		private KryptonLabel kryptonLabel15;
		private KryptonLabel kryptonLabel4;
		private KryptonLinkLabel llNotifHint;
		private KryptonLinkLabel kryptonLinkLabel2;
		private KryptonLabel kryptonLabel17;
		private KryptonLinkLabel llVerifyAgain;
		private PictureBox pbMailStatus;
		private KryptonWrapLabel lbMailStatus;
		private PictureBox pbReqLocalInternet;
		private KryptonLabel lbReqLocalInternet;
		/// <summary>
		/// Switches between pgHasPlacowki, holding matching rows, and pgNoPlacowki, holding loading
		/// and warning text; step 8 checks which page is selected to decide whether to send
		/// matches.
		/// </summary>
		private ComponentFactory.Krypton.Navigator.KryptonNavigator nvPlacowki;
		private ComponentFactory.Krypton.Navigator.KryptonPage pgHasPlacowki;
		private ComponentFactory.Krypton.Navigator.KryptonPage pgNoPlacowki;
		private KryptonWrapLabel lbPlacLoading2;
		private KryptonWrapLabel lbPlacLoading;
		private PictureBox pbPlacWarning;
		private KryptonWrapLabel lbPlacWarning;
		private PictureBox pbSynchWarning;
		private KryptonWrapLabel lbSynchWarning;
		private KryptonLinkLabel llSynchAgain;
		private PictureBox pbSynchStatus;
		private KryptonPanel kryptonPanel1;
		private KryptonWrapLabel kryptonWrapLabel6;
		private KryptonWrapLabel lbAdmin;
		private KryptonWrapLabel kryptonWrapLabel4;
		private PictureBox pictureBox1;
		/// <summary>
		/// Filled with one WizzardPlacSummary per matched unit on entering step 8.
		/// </summary>
		private KryptonPanel pnPlacSummaries;
		private KryptonPanel pnPlacSummaryLabel;
		private KryptonWrapLabel kryptonWrapLabel9;
		/// <summary>
		/// Filled on entering step 8 with rows for cells that have at least one service allowed.
		/// </summary>
		private KryptonPanel pnCellSummaries;
		private KryptonLinkLabel llTerms;

		#endregion

		#region configuration

		/// <summary>
		/// Shows up a configuration dialog (starting from the first step)
		/// </summary>
		public DialogResult ShowConfigurationDialog(int instituteId) {
			// Any exception during setup or while the dialog runs is logged and reported to the
			// caller as Abort.
			try {
				// A new Summary replaces any left from an earlier call of this method.
				Summary = new WizzardSummaryObject();
				_instituteId = instituteId;
				mnNavigator.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;
				// Built before the dialog opens so the select-all link already has its three
				// items.
				LoadSelectAllOptions();
				btBack.Enabled = true;
				// Selects the first page before ShowDialog so the form opens on it.
				ChangeStep(NewWizzardStep.St1Beginning);
				// Rows are docked Top, and as with the step indicators the control added last sits
				// highest, so the last cell returned appears first in the list.
				var cells = GabinetDAO.DataManagers.UnitDataManager.CellsManager.GetAllByInstitute(_instituteId);
				foreach (var cell in cells) {
					var singleCell = new WizzardCellNotfication();
					singleCell.CellId = cell.CellID;
					singleCell.CellName = cell.FullName;
					singleCell.Dock = DockStyle.Top;
					pnCellSettings.Controls.Add(singleCell);
				}

				// The hint panels are laid out collapsed (265x56 and 265x47) and get their full
				// heights here before the form is shown.
				pnHintSms.Size = new Size(265, 366);
				pnScheduleHint.Size = new Size(265, 183);

				// Blocks until the form closes; Next on the end step yields OK and the cancel
				// button yields Cancel.
				return this.ShowDialog();
			} catch (Exception ex) {
				SelteTix.SelteTix.LogError(ex, "Error in OnlineNewCofigurationWizzard.ShowConfigurationDialog");
				return DialogResult.Abort;
			}
		}

		/// <summary>
		/// Controls wizzard steps, makes initializations and close actions
		/// </summary>
		private void ChangeStep(NewWizzardStep stepToGo) {
			try {
				// Clears every step highlight so that only the one for the target step is set
				// below.
				UnselectSteps();
				if (stepToGo == NewWizzardStep.St1Beginning) {
					_currentStep = NewWizzardStep.St1Beginning;
					mnNavigator.SelectedPage = pg1Beginning;
					wizzardSingleStep1.IsSelected = true;
					btNext.Enabled = true;
				} else if (stepToGo == NewWizzardStep.St2Licence) {
					_currentStep = NewWizzardStep.St2Licence;
					mnNavigator.SelectedPage = pg2Licensce;
					wizzardSingleStep2.IsSelected = true;
					// Next follows the terms checkbox, and kryptonCheckBox1_CheckedChanged keeps
					// it in step while the page is shown.
					btNext.Enabled = kryptonCheckBox1.Checked;
				} else if (stepToGo == NewWizzardStep.St3Verification) {
					_currentStep = NewWizzardStep.St3Verification;
					mnNavigator.SelectedPage = pg3Verification;
					wizzardSingleStep3.IsSelected = true;
					// Next stays disabled until VerifyRequeirements posts a result in which all
					// four checks passed.
					btNext.Enabled = false;
					if (!_verificationPerformed) {
						// The flag is set before the thread starts, so leaving and re-entering the
						// page cannot launch a second automatic check.
						_verificationPerformed = true;
						pbVerificationWarning.Visible = lbVerificationStatus.Visible = true;
						// The checks contact services, so they run on a new thread and
						// VerifyRequeirements posts its results back to the UI.
						var thrd = new Thread(VerifyRequeirements);
						thrd.Start();
					}
				} else if (stepToGo == NewWizzardStep.St4Administator) {
					// Hides any message left from a failed credentials check when the
					// administrator page is shown again.
					lbMailStatus.Visible = pbMailStatus.Visible = false;
					_currentStep = NewWizzardStep.St4Administator;
					mnNavigator.SelectedPage = pg4Administrator;
					wizzardSingleStep4.IsSelected = true;
					btNext.Enabled = true;
				} else if (stepToGo == NewWizzardStep.St5CellsActivation) {
					// Step 5 is entered only after the e-mail and password pass, in order, a
					// non-empty and address-format test, a required-domain test and a live account
					// check; each failure writes a message and returns, leaving the administrator
					// page shown.
					btNext.Enabled = true;
					lbMailStatus.Visible = pbMailStatus.Visible = true;
					if (string.IsNullOrEmpty(tbEmail.Text) || string.IsNullOrEmpty(tbPassword.Text) || !Validators_MP.EmailAddressValidators.IsCorrectEmailAddress(tbEmail.Text)) {
						lbMailStatus.Text = "Podaj prawidłowy adres e-mail w domenie medportal.example oraz hasło.";
						return;
					}

					if (!tbEmail.Text.Contains("@medportal.example")) {
						lbMailStatus.Text = "Wymagany jest adres pocztowy w domenie medportal.example";
						return;
					}
					// Runs synchronously on the UI thread, so the form waits here for the mail
					// service to answer.
					var checkMail = SendMessagesManager.VerifyMailAccount(tbEmail.Text, tbPassword.Text);
					switch (checkMail) {
						// Only OK falls through to show the notifications page; every other result
						// sets a message and returns.
						case SendMessagesManager.SendMailResult.OK:
							lbMailStatus.Visible = pbMailStatus.Visible = false;
							break;
						case SendMessagesManager.SendMailResult.ConnectionError:
							lbMailStatus.Text = "Nie udało się połączyć z serwisem";
							return;
						case SendMessagesManager.SendMailResult.AuthorizationError:
							lbMailStatus.Text = "Login lub hasło niepoprawne";
							return;
						case SendMessagesManager.SendMailResult.UnknownError:
							lbMailStatus.Text = "Błąd podczas walidacji danych";
							return;
						case SendMessagesManager.SendMailResult.InternalError:
							lbMailStatus.Text =  "Błąd podczas walidacji danych";
							return;
						default:
							lbMailStatus.Text = "Błąd podczas sprawdzania danych";
							return;
					}

					_currentStep = NewWizzardStep.St5CellsActivation;
					mnNavigator.SelectedPage = pg5Notifications;
					wizzardSingleStep5.IsSelected = true;
				} else if (stepToGo == NewWizzardStep.St6Synchronization) {
					_currentStep = NewWizzardStep.St6Synchronization;
					// Back is disabled from here on; no later step turns it on again.
					btBack.Enabled = false;
					mnNavigator.SelectedPage = pg6Synchronization;
					wizzardSingleStep6.IsSelected = true;
					// Activation starts only on the first arrival; on later arrivals the page
					// keeps the state the last run left, and retries go through
					// llSynchAgain_LinkClicked.
					if (!_activationProgress && !_activationStarted) {
						_activationStarted = true;
						_activationProgress = true;
						// Only ActivateServices turns Next back on, and only after a successful
						// first synchronization.
						btNext.Enabled = false;
						pbSynchWarning.Visible = lbSynchWarning.Visible = llSynchAgain.Visible = false;
						lbSynchStatus1.Text = "Trwa aktywacja usług on-line.";
						Thread actTrhead = new Thread(ActivateServices);
						actTrhead.Start();
					}
				} else if (stepToGo == NewWizzardStep.St7Placowki) {
					_currentStep = NewWizzardStep.St7Placowki;
					mnNavigator.SelectedPage = pg7Schedule;
					wizzardSingleStep7.IsSelected = true;
					// Starts on the no-units page, which shows the loading text or a warning, and
					// moves to the matching page only when the service returns units.
					nvPlacowki.SelectedPage = pgNoPlacowki;
					// Asks the service, with the administrator's credentials, for units this
					// account administers; a non-empty Message means the call failed and the
					// result object is not read.
					var dbAnswer = BckServicePipeManager.GetUnitsForAdmin(tbEmail.Text, tbPassword.Text, _instituteId);
					List<GabonetOnlineServices.SynchronizationServiceHttps.PlacUnit> list = null;
					if (!string.IsNullOrEmpty(dbAnswer.Message)) {
						lbPlacWarning.Text = dbAnswer.Message;
						lbPlacLoading.Visible = lbPlacLoading2.Visible = false;
						lbPlacWarning.Visible = pbPlacWarning.Visible = true;
					} else {
						lbPlacLoading.Visible = lbPlacLoading2.Visible = true;
						lbPlacWarning.Visible = pbPlacWarning.Visible = false;
						// On success AdditionalObject carries the unit list; a null list is
						// handled by the check below.
						list = (List<GabonetOnlineServices.SynchronizationServiceHttps.PlacUnit>)dbAnswer.AdditionalObject;
					}
					// An error or an empty list both end on the warning page, and step 8 then
					// skips matching because pgNoPlacowki is selected.
					if (list == null || list.Count == 0) {
						lbPlacWarning.Text = "Nie jesteś administratorem dla żadnej z placówek medycznych z serwisu placowki.medportal.example";
						lbPlacLoading.Visible = lbPlacLoading2.Visible = false;
						lbPlacWarning.Visible = pbPlacWarning.Visible = true;
						return;
					} else {
						nvPlacowki.SelectedPage = pgHasPlacowki;
					}
					// Candidate list offered to every matching row: the institute first, then each
					// unit followed by its cells. Example: one unit with two cells gives four
					// entries, ordered institute, unit, cell, cell.
					var empendiumEntityList = new List<EmpendiumEntity>();
					var institute = GabinetDAO.UnitDataManagers.InstituteManager.GetBaseByID(_instituteId);
					empendiumEntityList.Add(new EmpendiumEntity() {
						Id = institute.InstituteID,
						Name = institute.NameFull,
						Type = SingleMatch.EntityType.Institute
					});
					var units = GabinetDAO.UnitDataManagers.UnitsManager.GetUnitsBase((int)institute.InstituteID);
					foreach (var u in units) {
						empendiumEntityList.Add(new EmpendiumEntity() {
							Id = u.UnitID,
							Name = u.Name,
							Type = SingleMatch.EntityType.Unit
						});
						var cells = GabinetDAO.DataManagers.UnitDataManager.CellsManager.GetAllByUnit(u.UnitID);
						foreach (var c in cells) {
							empendiumEntityList.Add(new EmpendiumEntity() {
								Id = c.CellID,
								Name = c.FullName,
								Type = SingleMatch.EntityType.Cell
							});
						}
					}
					// One SingleMatch row per service unit, each given the same candidate list.
					foreach (var p in list) {
						var singlePlacMatching = new SingleMatch(p, empendiumEntityList);
						singlePlacMatching.Dock = DockStyle.Top;
						pgHasPlacowki.Controls.Add(singlePlacMatching);
					}
				} else if (stepToGo == NewWizzardStep.St8End) {
					// The Next button becomes the finish button; btNext_Click closes with OK when
					// the current step is St8End.
					btNext.Text = "Zakończ";
					btBack.Enabled = false;
					// Matches are sent only when step 7 ended on the matching page.
					if (nvPlacowki.SelectedPage == pgHasPlacowki) {
						Summary.PlacSummaries = new List<WizzardPlacSummaryObject>();
						var matchingToPass = new List<PlacMatching>();
						foreach (var c in pgHasPlacowki.Controls) {
							if (c is SingleMatch) {
								var singleMatchControl = (SingleMatch)c;
								// Rows without matching data or without a chosen local entity are
								// skipped, so only matches the user made are sent and summarized.
								if (singleMatchControl.Matching == null || singleMatchControl.MatchedEntity == null) continue;
								matchingToPass.Add(singleMatchControl.Matching);
								if (singleMatchControl.MatchedEntity != null) {
									Summary.PlacSummaries.Add(new WizzardPlacSummaryObject() {
										EmpendiumElement = singleMatchControl.MatchedEntity,
										PlacName = singleMatchControl.PlacName
									});
								}
							}
						}
						// All kept matches go to the service in one call; only if it reports no
						// error are they also stored locally, otherwise the summaries are cleared
						// and the step 7 page is switched to its warning.
						var answerFromService = BckServicePipeManager.MatchWithPlac(matchingToPass);
						if (string.IsNullOrEmpty(answerFromService.Message)) {
							GabinetDAO.DataManagers.OnlineServicesManagers.PlacMatchingManager.MatchStructure(matchingToPass);
						} else {
							Summary.PlacSummaries = new List<WizzardPlacSummaryObject>();
							lbPlacLoading.Visible = lbPlacLoading2.Visible = false;
							lbPlacWarning.Visible = pbPlacWarning.Visible = true;
							lbPlacWarning.Text = "Nie udało się połączyć struktury Gabinetu z placówkami z serwisu placowki.medportal.example. Prosimy o kontakt z supportem programu eMPendium.";
							nvPlacowki.SelectedPage = pgNoPlacowki;
						}
					}
					_currentStep = NewWizzardStep.St8End;
					mnNavigator.SelectedPage = pg8End;
					wizzardSingleStep8.IsSelected = true;
					// Each summary panel is shown only when it has entries; kryptonWrapLabel6
					// starts hidden and is shown only if some cell has a service allowed.
					pnCellSummaries.Visible = Summary.CellSummaries.Count > 0;
					pnPlacSummaries.Visible = pnPlacSummaryLabel.Visible = Summary.PlacSummaries.Count > 0;
					lbAdmin.Text = tbEmail.Text;
					kryptonWrapLabel6.Visible = false;
					pnPlacSummaries.AutoSize = pnCellSummaries.AutoSize = true;
					// A WizzardCellSummary is created for every cell but added only when mail, sms
					// or schedule is allowed. Example: cell A with mail on and cell B with nothing
					// on yield one row, for A.
					foreach (var c in Summary.CellSummaries) {
						var singleControl = new WizzardCellSummary();
						if (c.AllowMail || c.AllowSchedule || c.AllowSms) {
							kryptonWrapLabel6.Visible = true;
							singleControl.SetData(c);
							singleControl.Dock = DockStyle.Top;
							pnCellSummaries.Controls.Add(singleControl);
						}
					}
					// Every kept match gets a row; the list is empty if the service call above
					// failed.
					foreach (var c in Summary.PlacSummaries) {
						var singleControl = new WizzardPlacSummary();
						singleControl.SetData(c);
						singleControl.Dock = DockStyle.Top;
						pnPlacSummaries.Controls.Add(singleControl);
					}
				}
			} catch (Exception ex) {
				// Errors in any step are logged and swallowed, leaving the wizard on whatever page
				// and button state was set before the failure.
				SelteTix.SelteTix.LogError(ex, "Error in OnlineNewConfigurationWizzard.ChangeStep");
			}
		}

		/// <summary>
		/// Activates online features and makes first synchronization
		/// </summary>
		private void ActivateServices() {
			// Runs on a worker thread started from step 6 or llSynchAgain_LinkClicked: it
			// authorizes the administrator, gathers cell settings on the UI thread, sends the
			// first activation and, if that succeeds, runs the first synchronization, posting each
			// result back to the UI.
			try {
			// A non-empty Message in the answer means authorization failed.
			var authAnswer = BckServicePipeManager.AuthorizeUserAndMatchDB(_instituteId, tbEmail.Text, tbPassword.Text);
			var cellSettings = new List<OnlineSettingsManager.FirstActivationObject>();
			// Runs on the UI thread because it reads the cell rows and sets labels; cellSettings
			// is filled here and read by the worker after Invoke returns.
			MethodInvoker settingFunc = delegate {
				// Rebuilt on every run, so a retry does not add a second set of cell summaries.
				Summary.CellSummaries = new List<WizzardCellSummaryObject>();
				pbSynchStatus.Visible = false;
				// On authorization failure it shows the warning and retry link, disables both
				// buttons and stops before any settings are collected.
				if (!string.IsNullOrEmpty(authAnswer.Message)) {
					pbSynchWarning.Visible = lbSynchWarning.Visible = true;
					lbSynchWarning.Text = "Nie udało się aktywować usług on-line. Prosimy o kontakt z supportem programu.";
					lbSynchStatus1.Visible = lbSynchStatus2.Visible = lbSynchStatus3.Visible = false;
					llSynchAgain.Visible = true;
					btBack.Enabled = btNext.Enabled = false;
					return;
				}
				lbSynchStatus1.Text = "Trwa pierwsza synchronizacja danych.";
				// Repaints the label at once, because the loop below keeps the UI thread busy
				// until it finishes.
				lbSynchStatus1.Refresh();
				foreach (Control c in pnCellSettings.Controls) {
					if (c is WizzardCellNotfication) {
						var not = c as WizzardCellNotfication;
						// Each cell gets a mail setting with the administrator address as sender
						// and reply-to, plus an sms setting; both are active with default text,
						// and the row supplies NotificationActive and the automatic options.
						// Example: mail allowed, AutoMail on, AutoMailDays 2 gives
						// NotificationActive true, SendAutomatically true, SendTerm 2.
						var mailCs = new OnlineSettingMail() {
							CellIdx = not.CellId,
							Active = true,
							NotificationActive = not.AllowMail,
							ReplyTo = tbEmail.Text,
							SendAutomatically = not.AutoMail,
							SendFrom = tbEmail.Text,
							SendTerm = not.AutoMailDays,
							UseDefaultText = true,
							UseMail = true,
							UseSms = false
						};
						var smsCs = new OnlineSettingSms() {
							CellIdx = not.CellId,
							Active = true,
							NotificationActive = not.AllowSms,
							SendAutomatically = not.AutoSms,
							SendTerm = not.AutoSmsDays,
							UseDefaultText = true,
							UseMail = false,
							UseSms = true
						};
						// Pairs both settings with the cell id and the schedule choice for the
						// activation call.
						cellSettings.Add(new OnlineSettingsManager.FirstActivationObject() {
							AllowSchedule = not.AllowSchedule,
							CellId = not.CellId,
							MailSetting = mailCs,
							SmsSetting = smsCs
						});
						var singleSummary = new WizzardCellSummaryObject();
						singleSummary.AllowMail = not.AllowMail;
						singleSummary.AllowSchedule = not.AllowSchedule;
						singleSummary.AllowSms = not.AllowSms;
						singleSummary.AutoMail = not.AutoMail;
						singleSummary.AutoMailDays = not.AutoMailDays;
						singleSummary.AutoSms = not.AutoSms;
						singleSummary.AutoSmsDays = not.AutoSmsDays;
						singleSummary.CellName = not.CellName;
						Summary.CellSummaries.Add(singleSummary);
					}
				}
			};
			// Invoke waits for the delegate to finish, so cellSettings and the summaries are
			// complete before the worker goes on.
			if (InvokeRequired) Invoke(settingFunc);
			else settingFunc();
			if (!string.IsNullOrEmpty(authAnswer.Message)) return;
			// Called with the settings collected above. An authorisation failure returns before
			// this call.
			bool ans = OnlineSettingsManager.FirstActivation(cellSettings, tbEmail.Text, _instituteId);
			// A failed activation shows the warning and retry link and hides the progress labels;
			// Next stays disabled.
			if (!ans) {
				MethodInvoker toVisibleFunc = delegate {
					pbSynchWarning.Visible = lbSynchWarning.Visible = llSynchAgain.Visible = true;
					lbSynchStatus1.Visible = lbSynchStatus2.Visible = lbSynchStatus3.Visible = false;
				};
				settingFunc = toVisibleFunc;
				// BeginInvoke posts the update without waiting, so the finally block may clear
				// _activationProgress before the update runs.
				if (InvokeRequired) BeginInvoke(settingFunc);
				else settingFunc();
			} else {
				// The first synchronization also runs on this worker thread; its Message decides
				// which state the page ends in.
				BckServicePipeManager.BckServiceAnswer answer = BckServicePipeManager.SynchronizeInstitute(_instituteId);
				settingFunc = new MethodInvoker(() => {
					if (!string.IsNullOrEmpty(answer.Message)) {
						pbSynchWarning.Visible = lbSynchWarning.Visible = true;
						llSynchAgain.Visible = true;
						lbSynchStatus1.Visible = lbSynchStatus2.Visible = lbSynchStatus3.Visible = false;
					} else {
						// This is the only path that turns Next back on after step 6 disabled it.
						pbSynchWarning.Visible = lbSynchWarning.Visible = false;
						lbSynchStatus2.Text = "Pierwsza synchronizacja przebiegła pomyślnie.";
						pbSynchStatus.Visible = true;
						lbSynchStatus2.Visible = true;
						lbSynchStatus1.Visible = lbSynchStatus3.Visible = false;
						btNext.Enabled = true;
					}
				});
				if (InvokeRequired) BeginInvoke(settingFunc);
				else settingFunc();
			}
			} catch (Exception ex) {
				SelteTix.SelteTix.LogError(ex, "Error in OnlineNewConfigurationWizzard.ActivateServices");
			} finally {
				// Cleared on every exit, including the early return and exceptions, so
				// llSynchAgain_LinkClicked can start another run.
				_activationProgress = false;
			}
		}

		/// <summary>
		/// Clears the highlight on each step indicator in pnSteps; other controls in the panel,
		/// such as the border edge, are passed over.
		/// </summary>
		private void UnselectSteps() {
			foreach (Control c in pnSteps.Controls) {
				if (c is WizzardSingleStep) {
					var single = c as WizzardSingleStep;
					single.IsSelected = false;
				}
			}
		}

		/// <summary>
		/// Go to the next step
		/// </summary>
		private void btNext_Click(object sender, EventArgs e) {
			// Asks ChangeStep for the step one higher; if that step refuses, as step 5 does on bad
			// credentials, _currentStep stays and the same page remains. Example: from
			// St4Administator (3) it requests 4, St5CellsActivation.
			if (_currentStep != NewWizzardStep.St8End) {
				var newStep = (int)_currentStep;
				ChangeStep((NewWizzardStep)(++newStep));
			} else {
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// Go to the previous step
		/// </summary>
		private void btBack_Click(object sender, EventArgs e) {
			// Step 0 has no previous step; Back from St2Licence (1) goes to St1Beginning (0).
			if ((int)_currentStep > 0) {
				var newStep = (int)_currentStep;
				ChangeStep((NewWizzardStep)(--newStep));
			}
		}

		/// <summary>
		/// Runs on a worker thread: for each requirement it posts an update marking the label in
		/// progress (NormalPanel), runs the check off the UI thread, then posts the result as an
		/// accepted or rejected icon with the label back in AlternatePanel. The last update enables
		/// Next only if all four checks passed and turns the retry link back on.
		/// </summary>
		private void VerifyRequeirements() {
			try {
				MethodInvoker settingFunc = new MethodInvoker(() => {
					// Hides all icons and the warning before a run, so a retry starts with nothing
					// marked.
					pbReqGBS.Visible = pbReqInternet.Visible = pbReqLocalInternet.Visible = pbReqMP.Visible = false;
					pbVerificationWarning.Visible = lbVerificationStatus.Visible = false;
					lbReqGBS.LabelStyle = LabelStyle.NormalPanel;
				});
				// Posted updates run on the UI thread in the order they were posted, although this
				// thread does not wait for them.
				if (InvokeRequired) BeginInvoke(settingFunc);
				else settingFunc();
				var workCC = BckServicePipeManager.CanConnectToGBS();
				settingFunc = new MethodInvoker(() => {
					lbReqGBS.LabelStyle = LabelStyle.AlternatePanel;
					if (workCC) {
						pbReqGBS.Visible = true;
						pbReqGBS.Image = renneMex.Icons.MPIcons.notif_accepted;
					} else {
						pbReqGBS.Visible = true;
						pbReqGBS.Image = renneMex.Icons.MPIcons.notif_rejected;
					}
				});
				if (InvokeRequired) BeginInvoke(settingFunc);
				else settingFunc();
				settingFunc = new MethodInvoker(() => {
					lbReqLocalInternet.LabelStyle = LabelStyle.NormalPanel;
				});
				if (InvokeRequired) BeginInvoke(settingFunc);
				else settingFunc();
				// Reads the local online state from the settings instead of calling the service.
				var workLocalInternet = CommonGabinetSettings.IsInOnlineState;
				settingFunc = new MethodInvoker(() => {
					lbReqLocalInternet.LabelStyle = LabelStyle.AlternatePanel;
					if (workLocalInternet) {
						pbReqLocalInternet.Visible = true;
						pbReqLocalInternet.Image = renneMex.Icons.MPIcons.notif_accepted;
					} else {
						pbReqLocalInternet.Visible = true;
						pbReqLocalInternet.Image = renneMex.Icons.MPIcons.notif_rejected;
					}
				});
				if (InvokeRequired) BeginInvoke(settingFunc);
				else settingFunc();
				settingFunc = new MethodInvoker(() => {
					lbReqInternet.LabelStyle = LabelStyle.NormalPanel;
				});
				if (InvokeRequired) BeginInvoke(settingFunc);
				else settingFunc();
				var canConnectInternet = BckServicePipeManager.GBSCanConnectToInternet(false);
				settingFunc = new MethodInvoker(() => {
					lbReqInternet.LabelStyle = LabelStyle.AlternatePanel;
					if (canConnectInternet) {
						pbReqInternet.Visible = true;
						pbReqInternet.Image = renneMex.Icons.MPIcons.notif_accepted;
					} else {
						pbReqInternet.Visible = true;
						pbReqInternet.Image = renneMex.Icons.MPIcons.notif_rejected;
					}
				});
				if (InvokeRequired) BeginInvoke(settingFunc);
				else settingFunc();
				settingFunc = new MethodInvoker(() => {
					lbReqMP.LabelStyle = LabelStyle.NormalPanel;
				});
				if (InvokeRequired) BeginInvoke(settingFunc);
				else settingFunc();
				var canConnectMP = BckServicePipeManager.GBSCanConnectToInternet(false);
				settingFunc = new MethodInvoker(() => {
					lbReqMP.LabelStyle = LabelStyle.AlternatePanel;
					if (canConnectMP) {
						pbReqMP.Visible = true;
						pbReqMP.Image = renneMex.Icons.MPIcons.notif_accepted;
					} else {
						pbReqMP.Visible = true;
						pbReqMP.Image = renneMex.Icons.MPIcons.notif_rejected;
					}
				});
				if (InvokeRequired) BeginInvoke(settingFunc);
				else settingFunc();
				settingFunc = new MethodInvoker(() => {
					// Any single failed check keeps Next disabled and shows the warning text.
					if (!workCC || !canConnectInternet || !canConnectMP || !workLocalInternet) {
						pbVerificationWarning.Visible = lbVerificationStatus.Visible = true;
						btNext.Enabled = false;
					} else btNext.Enabled = true;
					llVerifyAgain.Enabled = true;
				});
				if (InvokeRequired) BeginInvoke(settingFunc);
				else settingFunc();
			} catch (Exception ex) {
				SelteTix.SelteTix.LogError(ex, "Error in OnlineNewConfigurationWizzard.VerifyRequeirements");
			}
		}

		/// <summary>
		/// Builds the select-all menu for kryptonLinkLabel1 with three items whose Tag values 0, 1
		/// and 2 tell SelectAllClicked to allow mail, sms or schedule in every cell row.
		/// </summary>
		private void LoadSelectAllOptions() {
			try {
				var allMenu = new KryptonContextMenuItems();
				allMenu.StandardStyle = false;
				KryptonContextMenuItem all1 = new KryptonContextMenuItem();
				all1.Text = "zezwól na wysyłanie przypomnień e-mail we wszystkich komórkach";
				all1.AutoClose = true;
				all1.Image = renneMex.Icons.MPIcons.Email16x16;
				all1.StateNormal.ItemTextAlternate.ShortText.Color1 = Color.Black;
				all1.Click += SelectAllClicked;
				all1.Tag = 0;
				allMenu.Items.AddRange(new KryptonContextMenuItemBase[] { all1 });

				KryptonContextMenuItem all2 = new KryptonContextMenuItem();
				all2.Text = "zezwól na wysyłanie przypomnień sms we wszystkich komórkach";
				all2.AutoClose = true;
				all2.Image = renneMex.Icons.MPIcons.PDA;
				all2.StateNormal.ItemTextAlternate.ShortText.Color1 = Color.Black;
				all2.Click += SelectAllClicked;
				all2.Tag = 1;
				allMenu.Items.AddRange(new KryptonContextMenuItemBase[] { all2 });

				KryptonContextMenuItem all3 = new KryptonContextMenuItem();
				all3.Text = "zezwól na udostępnianie terminów w terminarzu on-line we wszystkich komórkach";
				all3.AutoClose = true;
				all3.Image = renneMex.Icons.MPIcons.Window_Online;
				all3.StateNormal.ItemTextAlternate.ShortText.Color1 = Color.Black;
				all3.Click += SelectAllClicked;
				all3.Tag = 2;
				allMenu.Items.AddRange(new KryptonContextMenuItemBase[] { all3 });
				// Clears existing items first, so calling ShowConfigurationDialog again does not
				// stack a second group.
				cmSelectAll.Items.Clear();
				cmSelectAll.Items.Add(allMenu);
			} catch (Exception ex) {
				SelteTix.SelteTix.LogError(ex, "Error in OnlineNewConfigurationWizzard.LoadSelectAllOptions");
			}
		}

		/// <summary>
		/// Only turns options on, never off; items from LoadSelectAllOptions carry a boxed int Tag,
		/// and any other tag value changes nothing.
		/// </summary>
		private void SelectAllClicked(object sender, EventArgs e) {
			try {
				var senderControl = sender as KryptonContextMenuItem;
				if (senderControl.Tag != null && senderControl.Tag is int) {
					int tag = (int)senderControl.Tag;
					foreach (Control c in pnCellSettings.Controls) {
						if (c is WizzardCellNotfication) {
							var n = c as WizzardCellNotfication;
							if (tag == 0) {
								n.AllowMail = true;
							} else if (tag == 1) {
								n.AllowSms = true;
							} else if (tag == 2) {
								n.AllowSchedule = true;
							}
						}
					}
				}
			} catch (Exception ex) {
				SelteTix.SelteTix.LogError(ex, "Error in OnlineNewConfigurationWizzard.SelectAllClicked");
			}
		}


		#endregion

		/// <summary>
		/// Shows the attached select-all menu at the link when the link is clicked.
		/// </summary>
		private void kryptonLinkLabel1_LinkClicked(object sender, EventArgs e) {
			kryptonLinkLabel1.KryptonContextMenu.Show(kryptonLinkLabel1);
		}

		/// <summary>
		/// Each hint panel is visible only while the pointer is over its link.
		/// </summary>
		private void llNotifHint_MouseEnter(object sender, EventArgs e) {
			pnHintSms.Visible = true;
		}

		private void llNotifHint_MouseLeave(object sender, EventArgs e) {
			pnHintSms.Visible = false;
		}

		private void kryptonLinkLabel2_MouseEnter(object sender, EventArgs e) {
			pnScheduleHint.Visible = true;
		}

		private void kryptonLinkLabel2_MouseLeave(object sender, EventArgs e) {
			pnScheduleHint.Visible = false;
		}

		/// <summary>
		/// Disables the link until VerifyRequeirements turns it on at the end of its run; the
		/// warning shown here is hidden by the first update that run posts.
		/// </summary>
		private void llVerifyAgain_LinkClicked(object sender, EventArgs e) {
			llVerifyAgain.Enabled = false;
			pbVerificationWarning.Visible = lbVerificationStatus.Visible = true;
			var thrd = new Thread(VerifyRequeirements);
			thrd.Start();
		}

		private void kryptonCheckBox1_CheckedChanged(object sender, EventArgs e) {
			btNext.Enabled = kryptonCheckBox1.Checked;
		}

		/// <summary>
		/// Retries activation only when no run is in progress; _activationStarted is already set,
		/// so ChangeStep will not start one too.
		/// </summary>
		private void llSynchAgain_LinkClicked(object sender, EventArgs e) {
			if (!_activationProgress) {
				// Brings back the progress labels that a failed run hid.
				lbSynchStatus1.Visible = lbSynchStatus2.Visible = lbSynchStatus3.Visible = true;
				_activationProgress = true;
				btNext.Enabled = false;
				pbSynchWarning.Visible = lbSynchWarning.Visible = llSynchAgain.Visible = false;
				lbSynchStatus1.Text = "Trwa aktywacja usług on-line.";
				Thread actTrhead = new Thread(ActivateServices);
				actTrhead.Start();
			}
		}

		private void btCancel_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Enter in the password box runs the step 5 checks directly, as Next would from step 4.
		/// </summary>
		private void tbPassword_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				this.ChangeStep(NewWizzardStep.St5CellsActivation);
			}
		}

        /// <summary>
        /// Failures to start the process for the terms page are logged and ignored.
        /// </summary>
        private void llTerms_LinkClicked(object sender, EventArgs e) {
			try {
                Process.Start("http://www.medportal.example/empendium/artykuly/regulaminy");
			} catch(Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in OnlineConfigurationWizzard.llTerms_LinkClicked");
			}
        }

		/// <summary>
		/// Disposes the designer container when disposing, then lets the base form dispose the
		/// rest.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: creates the controls, adds the eight pages to mnNavigator in
		/// NewWizzardStep order, sets the starting states such as Next and Back disabled and the
		/// warnings and hints hidden, and wires the event handlers.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnlineNewConfigurationWizzard));
			this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.mnNavigator = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
			this.pg1Beginning = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.kryptonWrapLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonWrapLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonWrapLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.pg2Licensce = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.llTerms = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonWrapLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.kryptonCheckBox1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.pg3Verification = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.pbReqLocalInternet = new System.Windows.Forms.PictureBox();
			this.lbReqLocalInternet = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.llVerifyAgain = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.pbVerificationWarning = new System.Windows.Forms.PictureBox();
			this.lbVerificationStatus = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.pbReqMP = new System.Windows.Forms.PictureBox();
			this.pbReqInternet = new System.Windows.Forms.PictureBox();
			this.pbReqGBS = new System.Windows.Forms.PictureBox();
			this.lbReqMP = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lbReqInternet = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lbReqGBS = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.pg4Administrator = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.pbMailStatus = new System.Windows.Forms.PictureBox();
			this.lbMailStatus = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonWrapLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
			this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
			this.tbEmail = new renneMex.Controls.Controls.DefaultTextBox();
			this.tbPassword = new renneMex.Controls.Controls.DefaultTextBox();
			this.pg5Notifications = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.pnHintSms = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonWrapLabel18 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonWrapLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonBorderEdge5 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.kryptonBorderEdge6 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.kryptonBorderEdge7 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.kryptonWrapLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.llNotifHint = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.kryptonLinkLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.cmSelectAll = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
			this.pnCellSettings = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonWrapLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.pg6Synchronization = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.pbSynchStatus = new System.Windows.Forms.PictureBox();
			this.llSynchAgain = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.pbSynchWarning = new System.Windows.Forms.PictureBox();
			this.lbSynchWarning = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbSynchStatus3 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbSynchStatus1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbSynchStatus2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonWrapLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.pg7Schedule = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.pnScheduleHint = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonBorderEdge4 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.kryptonWrapLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.nvPlacowki = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
			this.pgHasPlacowki = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.pgNoPlacowki = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.pbPlacWarning = new System.Windows.Forms.PictureBox();
			this.lbPlacWarning = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbPlacLoading2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.lbPlacLoading = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.kryptonLinkLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonWrapLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.pg8End = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.pnPlacSummaries = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.pnPlacSummaryLabel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonWrapLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.pnCellSummaries = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonWrapLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.kryptonWrapLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lbAdmin = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.kryptonWrapLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.pnSteps = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.wizzardSingleStep8 = new GabinetModule.UI.Dialogs.OnlineServices.WizzardSingleStep();
			this.wizzardSingleStep7 = new GabinetModule.UI.Dialogs.OnlineServices.WizzardSingleStep();
			this.wizzardSingleStep6 = new GabinetModule.UI.Dialogs.OnlineServices.WizzardSingleStep();
			this.wizzardSingleStep5 = new GabinetModule.UI.Dialogs.OnlineServices.WizzardSingleStep();
			this.wizzardSingleStep4 = new GabinetModule.UI.Dialogs.OnlineServices.WizzardSingleStep();
			this.wizzardSingleStep3 = new GabinetModule.UI.Dialogs.OnlineServices.WizzardSingleStep();
			this.wizzardSingleStep2 = new GabinetModule.UI.Dialogs.OnlineServices.WizzardSingleStep();
			this.wizzardSingleStep1 = new GabinetModule.UI.Dialogs.OnlineServices.WizzardSingleStep();
			this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.pnMainButtons = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.btNext = new renneMex.Controls.Controls.DefaultButton();
			this.btBack = new renneMex.Controls.Controls.DefaultButton();
			this.btCancel = new renneMex.Controls.Controls.DefaultButton();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
			this.kryptonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mnNavigator)).BeginInit();
			this.mnNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pg1Beginning)).BeginInit();
			this.pg1Beginning.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pg2Licensce)).BeginInit();
			this.pg2Licensce.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pg3Verification)).BeginInit();
			this.pg3Verification.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbReqLocalInternet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbVerificationWarning)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbReqMP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbReqInternet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbReqGBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pg4Administrator)).BeginInit();
			this.pg4Administrator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbMailStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pg5Notifications)).BeginInit();
			this.pg5Notifications.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnHintSms)).BeginInit();
			this.pnHintSms.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
			this.kryptonPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnCellSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pg6Synchronization)).BeginInit();
			this.pg6Synchronization.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSynchStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSynchWarning)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pg7Schedule)).BeginInit();
			this.pg7Schedule.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnScheduleHint)).BeginInit();
			this.pnScheduleHint.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
			this.kryptonPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nvPlacowki)).BeginInit();
			this.nvPlacowki.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pgHasPlacowki)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pgNoPlacowki)).BeginInit();
			this.pgNoPlacowki.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbPlacWarning)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pg8End)).BeginInit();
			this.pg8End.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnPlacSummaries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnPlacSummaryLabel)).BeginInit();
			this.pnPlacSummaryLabel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnCellSummaries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnSteps)).BeginInit();
			this.pnSteps.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnMainButtons)).BeginInit();
			this.pnMainButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// kryptonPanel
			// 
			this.kryptonPanel.Controls.Add(this.mnNavigator);
			this.kryptonPanel.Controls.Add(this.pnSteps);
			this.kryptonPanel.Controls.Add(this.pnMainButtons);
			this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel.Name = "kryptonPanel";
			this.kryptonPanel.Size = new System.Drawing.Size(784, 561);
			this.kryptonPanel.TabIndex = 0;
			// 
			// mnNavigator
			// 
			this.mnNavigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
			this.mnNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.mnNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mnNavigator.Location = new System.Drawing.Point(256, 0);
			this.mnNavigator.Name = "mnNavigator";
			this.mnNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.pg1Beginning,
            this.pg2Licensce,
            this.pg3Verification,
            this.pg4Administrator,
            this.pg5Notifications,
            this.pg6Synchronization,
            this.pg7Schedule,
            this.pg8End});
			this.mnNavigator.SelectedIndex = 2;
			this.mnNavigator.Size = new System.Drawing.Size(528, 524);
			this.mnNavigator.TabIndex = 3;
			this.mnNavigator.Text = "kryptonNavigator1";
			// 
			// pg1Beginning
			// 
			this.pg1Beginning.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.pg1Beginning.Controls.Add(this.kryptonWrapLabel12);
			this.pg1Beginning.Controls.Add(this.kryptonLabel11);
			this.pg1Beginning.Controls.Add(this.kryptonWrapLabel11);
			this.pg1Beginning.Controls.Add(this.kryptonLabel10);
			this.pg1Beginning.Controls.Add(this.kryptonLabel9);
			this.pg1Beginning.Controls.Add(this.kryptonWrapLabel10);
			this.pg1Beginning.Flags = 65534;
			this.pg1Beginning.LastVisibleSet = true;
			this.pg1Beginning.MinimumSize = new System.Drawing.Size(50, 50);
			this.pg1Beginning.Name = "pg1Beginning";
			this.pg1Beginning.Size = new System.Drawing.Size(526, 497);
			this.pg1Beginning.Text = "wstęp";
			this.pg1Beginning.ToolTipTitle = "Page ToolTip";
			this.pg1Beginning.UniqueName = "ED0BB125F7C84363D18EFC10A6DADE2A";
			// 
			// kryptonWrapLabel12
			// 
			this.kryptonWrapLabel12.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.kryptonWrapLabel12.ForeColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel12.Location = new System.Drawing.Point(29, 270);
			this.kryptonWrapLabel12.Name = "kryptonWrapLabel12";
			this.kryptonWrapLabel12.Size = new System.Drawing.Size(436, 45);
			this.kryptonWrapLabel12.StateCommon.TextColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel12.Text = resources.GetString("kryptonWrapLabel12.Text");
			// 
			// kryptonLabel11
			// 
			this.kryptonLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.kryptonLabel11.Location = new System.Drawing.Point(26, 244);
			this.kryptonLabel11.Name = "kryptonLabel11";
			this.kryptonLabel11.Size = new System.Drawing.Size(116, 26);
			this.kryptonLabel11.StateCommon.ShortText.Color1 = System.Drawing.Color.Silver;
			this.kryptonLabel11.TabIndex = 12;
			this.kryptonLabel11.Values.Text = "Terminarz on-line";
			// 
			// kryptonWrapLabel11
			// 
			this.kryptonWrapLabel11.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.kryptonWrapLabel11.ForeColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel11.Location = new System.Drawing.Point(29, 181);
			this.kryptonWrapLabel11.Name = "kryptonWrapLabel11";
			this.kryptonWrapLabel11.Size = new System.Drawing.Size(467, 60);
			this.kryptonWrapLabel11.StateCommon.TextColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel11.Text = resources.GetString("kryptonWrapLabel11.Text");
			// 
			// kryptonLabel10
			// 
			this.kryptonLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.kryptonLabel10.Location = new System.Drawing.Point(26, 155);
			this.kryptonLabel10.Name = "kryptonLabel10";
			this.kryptonLabel10.Size = new System.Drawing.Size(165, 26);
			this.kryptonLabel10.StateCommon.ShortText.Color1 = System.Drawing.Color.Silver;
			this.kryptonLabel10.TabIndex = 8;
			this.kryptonLabel10.Values.Text = "Przypomnienia o wizytach";
			// 
			// kryptonLabel9
			// 
			this.kryptonLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.kryptonLabel9.Location = new System.Drawing.Point(23, 25);
			this.kryptonLabel9.Name = "kryptonLabel9";
			this.kryptonLabel9.Size = new System.Drawing.Size(227, 26);
			this.kryptonLabel9.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
			this.kryptonLabel9.TabIndex = 7;
			this.kryptonLabel9.Values.Text = "Witaj w konfiguratorze usług on-line";
			// 
			// kryptonWrapLabel10
			// 
			this.kryptonWrapLabel10.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.kryptonWrapLabel10.ForeColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel10.Location = new System.Drawing.Point(27, 54);
			this.kryptonWrapLabel10.Name = "kryptonWrapLabel10";
			this.kryptonWrapLabel10.Size = new System.Drawing.Size(475, 60);
			this.kryptonWrapLabel10.StateCommon.TextColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel10.Text = resources.GetString("kryptonWrapLabel10.Text");
			// 
			// pg2Licensce
			// 
			this.pg2Licensce.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.pg2Licensce.Controls.Add(this.llTerms);
			this.pg2Licensce.Controls.Add(this.kryptonLabel12);
			this.pg2Licensce.Controls.Add(this.kryptonWrapLabel13);
			this.pg2Licensce.Controls.Add(this.kryptonCheckBox1);
			this.pg2Licensce.Flags = 65534;
			this.pg2Licensce.LastVisibleSet = true;
			this.pg2Licensce.MinimumSize = new System.Drawing.Size(50, 50);
			this.pg2Licensce.Name = "pg2Licensce";
			this.pg2Licensce.Size = new System.Drawing.Size(526, 497);
			this.pg2Licensce.Text = "regulamin";
			this.pg2Licensce.ToolTipTitle = "Page ToolTip";
			this.pg2Licensce.UniqueName = "48E15AFC4B33457D7A9D3BAD4C4B250F";
			// 
			// llTerms
			// 
			this.llTerms.Location = new System.Drawing.Point(271, 238);
			this.llTerms.Name = "llTerms";
			this.llTerms.Size = new System.Drawing.Size(144, 20);
			this.llTerms.TabIndex = 9;
			this.llTerms.Values.Text = "Regulamin usług on-line";
			this.llTerms.LinkClicked += new System.EventHandler(this.llTerms_LinkClicked);
			// 
			// kryptonLabel12
			// 
			this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.kryptonLabel12.Location = new System.Drawing.Point(4, 4);
			this.kryptonLabel12.Name = "kryptonLabel12";
			this.kryptonLabel12.Size = new System.Drawing.Size(50, 26);
			this.kryptonLabel12.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
			this.kryptonLabel12.TabIndex = 6;
			this.kryptonLabel12.Values.Text = "Krok 1";
			// 
			// kryptonWrapLabel13
			// 
			this.kryptonWrapLabel13.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.kryptonWrapLabel13.ForeColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel13.Location = new System.Drawing.Point(54, 10);
			this.kryptonWrapLabel13.Name = "kryptonWrapLabel13";
			this.kryptonWrapLabel13.Size = new System.Drawing.Size(466, 30);
			this.kryptonWrapLabel13.StateCommon.TextColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel13.Text = "Przed przejściem do kolejnego kroku wymagane jest zapozanianie się i zaakceptowan" +
    "ie \r\nregulaminu usług on-line.\r\n";
			// 
			// kryptonCheckBox1
			// 
			this.kryptonCheckBox1.Location = new System.Drawing.Point(111, 238);
			this.kryptonCheckBox1.Name = "kryptonCheckBox1";
			this.kryptonCheckBox1.Size = new System.Drawing.Size(170, 20);
			this.kryptonCheckBox1.TabIndex = 3;
			this.kryptonCheckBox1.Values.Text = "zapoznałem się i akceptuję";
			this.kryptonCheckBox1.CheckedChanged += new System.EventHandler(this.kryptonCheckBox1_CheckedChanged);
			// 
			// pg3Verification
			// 
			this.pg3Verification.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.pg3Verification.Controls.Add(this.pbReqLocalInternet);
			this.pg3Verification.Controls.Add(this.lbReqLocalInternet);
			this.pg3Verification.Controls.Add(this.llVerifyAgain);
			this.pg3Verification.Controls.Add(this.pbVerificationWarning);
			this.pg3Verification.Controls.Add(this.lbVerificationStatus);
			this.pg3Verification.Controls.Add(this.pbReqMP);
			this.pg3Verification.Controls.Add(this.pbReqInternet);
			this.pg3Verification.Controls.Add(this.pbReqGBS);
			this.pg3Verification.Controls.Add(this.lbReqMP);
			this.pg3Verification.Controls.Add(this.lbReqInternet);
			this.pg3Verification.Controls.Add(this.lbReqGBS);
			this.pg3Verification.Controls.Add(this.kryptonLabel1);
			this.pg3Verification.Controls.Add(this.kryptonWrapLabel1);
			this.pg3Verification.Flags = 65534;
			this.pg3Verification.LastVisibleSet = true;
			this.pg3Verification.MinimumSize = new System.Drawing.Size(50, 50);
			this.pg3Verification.Name = "pg3Verification";
			this.pg3Verification.Size = new System.Drawing.Size(526, 497);
			this.pg3Verification.Text = "weryfikacja";
			this.pg3Verification.ToolTipTitle = "Page ToolTip";
			this.pg3Verification.UniqueName = "97F53CDA14264F81099A1EF3D1CEA0A5";
			// 
			// pbReqLocalInternet
			// 
			this.pbReqLocalInternet.BackColor = System.Drawing.Color.White;
			this.pbReqLocalInternet.Image = ((System.Drawing.Image)(resources.GetObject("pbReqLocalInternet.Image")));
			this.pbReqLocalInternet.Location = new System.Drawing.Point(74, 131);
			this.pbReqLocalInternet.Name = "pbReqLocalInternet";
			this.pbReqLocalInternet.Size = new System.Drawing.Size(16, 16);
			this.pbReqLocalInternet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbReqLocalInternet.TabIndex = 33;
			this.pbReqLocalInternet.TabStop = false;
			this.pbReqLocalInternet.Visible = false;
			// 
			// lbReqLocalInternet
			// 
			this.lbReqLocalInternet.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
			this.lbReqLocalInternet.Location = new System.Drawing.Point(92, 127);
			this.lbReqLocalInternet.Name = "lbReqLocalInternet";
			this.lbReqLocalInternet.Size = new System.Drawing.Size(139, 22);
			this.lbReqLocalInternet.TabIndex = 32;
			this.lbReqLocalInternet.Values.Text = "połączenie z internetem";
			// 
			// llVerifyAgain
			// 
			this.llVerifyAgain.Enabled = false;
			this.llVerifyAgain.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
			this.llVerifyAgain.Location = new System.Drawing.Point(74, 232);
			this.llVerifyAgain.Name = "llVerifyAgain";
			this.llVerifyAgain.Size = new System.Drawing.Size(124, 22);
			this.llVerifyAgain.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
			this.llVerifyAgain.TabIndex = 31;
			this.llVerifyAgain.Values.Image = ((System.Drawing.Image)(resources.GetObject("llVerifyAgain.Values.Image")));
			this.llVerifyAgain.Values.Text = "spróbuj ponownie";
			this.llVerifyAgain.LinkClicked += new System.EventHandler(this.llVerifyAgain_LinkClicked);
			// 
			// pbVerificationWarning
			// 
			this.pbVerificationWarning.BackColor = System.Drawing.Color.White;
			this.pbVerificationWarning.Image = ((System.Drawing.Image)(resources.GetObject("pbVerificationWarning.Image")));
			this.pbVerificationWarning.Location = new System.Drawing.Point(35, 440);
			this.pbVerificationWarning.Name = "pbVerificationWarning";
			this.pbVerificationWarning.Size = new System.Drawing.Size(16, 16);
			this.pbVerificationWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbVerificationWarning.TabIndex = 11;
			this.pbVerificationWarning.TabStop = false;
			this.pbVerificationWarning.Visible = false;
			// 
			// lbVerificationStatus
			// 
			this.lbVerificationStatus.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.lbVerificationStatus.ForeColor = System.Drawing.Color.Black;
			this.lbVerificationStatus.Location = new System.Drawing.Point(56, 440);
			this.lbVerificationStatus.Name = "lbVerificationStatus";
			this.lbVerificationStatus.Size = new System.Drawing.Size(401, 30);
			this.lbVerificationStatus.StateCommon.TextColor = System.Drawing.Color.Black;
			this.lbVerificationStatus.Text = "Przejście do kolejnego kroku nie jest możliwe. Postaraj się spełnić wszystkie\r\nwa" +
    "runki zaprezentowane u góry aby móc kontynuować działanie kreatora.";
			this.lbVerificationStatus.Visible = false;
			// 
			// pbReqMP
			// 
			this.pbReqMP.BackColor = System.Drawing.Color.White;
			this.pbReqMP.Image = ((System.Drawing.Image)(resources.GetObject("pbReqMP.Image")));
			this.pbReqMP.Location = new System.Drawing.Point(74, 200);
			this.pbReqMP.Name = "pbReqMP";
			this.pbReqMP.Size = new System.Drawing.Size(16, 16);
			this.pbReqMP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbReqMP.TabIndex = 7;
			this.pbReqMP.TabStop = false;
			this.pbReqMP.Visible = false;
			// 
			// pbReqInternet
			// 
			this.pbReqInternet.BackColor = System.Drawing.Color.White;
			this.pbReqInternet.Image = ((System.Drawing.Image)(resources.GetObject("pbReqInternet.Image")));
			this.pbReqInternet.Location = new System.Drawing.Point(74, 165);
			this.pbReqInternet.Name = "pbReqInternet";
			this.pbReqInternet.Size = new System.Drawing.Size(16, 16);
			this.pbReqInternet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbReqInternet.TabIndex = 6;
			this.pbReqInternet.TabStop = false;
			this.pbReqInternet.Visible = false;
			// 
			// pbReqGBS
			// 
			this.pbReqGBS.BackColor = System.Drawing.Color.White;
			this.pbReqGBS.Image = ((System.Drawing.Image)(resources.GetObject("pbReqGBS.Image")));
			this.pbReqGBS.Location = new System.Drawing.Point(74, 95);
			this.pbReqGBS.Name = "pbReqGBS";
			this.pbReqGBS.Size = new System.Drawing.Size(16, 16);
			this.pbReqGBS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbReqGBS.TabIndex = 5;
			this.pbReqGBS.TabStop = false;
			this.pbReqGBS.Visible = false;
			// 
			// lbReqMP
			// 
			this.lbReqMP.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
			this.lbReqMP.Location = new System.Drawing.Point(92, 196);
			this.lbReqMP.Name = "lbReqMP";
			this.lbReqMP.Size = new System.Drawing.Size(259, 22);
			this.lbReqMP.TabIndex = 4;
			this.lbReqMP.Values.Text = "połączenie z serwerami Medportal";
			// 
			// lbReqInternet
			// 
			this.lbReqInternet.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
			this.lbReqInternet.Location = new System.Drawing.Point(92, 161);
			this.lbReqInternet.Name = "lbReqInternet";
			this.lbReqInternet.Size = new System.Drawing.Size(402, 22);
			this.lbReqInternet.TabIndex = 3;
			this.lbReqInternet.Values.Text = "połączenie z internetem komputera, na którym znajduje się baza danych";
			// 
			// lbReqGBS
			// 
			this.lbReqGBS.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
			this.lbReqGBS.Location = new System.Drawing.Point(92, 92);
			this.lbReqGBS.Name = "lbReqGBS";
			this.lbReqGBS.Size = new System.Drawing.Size(262, 22);
			this.lbReqGBS.TabIndex = 2;
			this.lbReqGBS.Values.Text = "działanie serwisu obsługującego usługi on-line";
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.kryptonLabel1.Location = new System.Drawing.Point(4, 4);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new System.Drawing.Size(50, 26);
			this.kryptonLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
			this.kryptonLabel1.TabIndex = 1;
			this.kryptonLabel1.Values.Text = "Krok 2";
			// 
			// kryptonWrapLabel1
			// 
			this.kryptonWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel1.Location = new System.Drawing.Point(54, 10);
			this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
			this.kryptonWrapLabel1.Size = new System.Drawing.Size(431, 30);
			this.kryptonWrapLabel1.StateCommon.TextColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel1.Text = "W tym kroku konfigurator sprawdzi czy spełnione są wszystkie warunki techincze" +
    "\r\nwymagane do włączenie usług on-line.\r\n";
			// 
			// pg4Administrator
			// 
			this.pg4Administrator.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.pg4Administrator.Controls.Add(this.pbMailStatus);
			this.pg4Administrator.Controls.Add(this.lbMailStatus);
			this.pg4Administrator.Controls.Add(this.kryptonLabel5);
			this.pg4Administrator.Controls.Add(this.kryptonWrapLabel2);
			this.pg4Administrator.Controls.Add(this.defaultLabel1);
			this.pg4Administrator.Controls.Add(this.defaultLabel2);
			this.pg4Administrator.Controls.Add(this.tbEmail);
			this.pg4Administrator.Controls.Add(this.tbPassword);
			this.pg4Administrator.Flags = 65534;
			this.pg4Administrator.LastVisibleSet = true;
			this.pg4Administrator.MinimumSize = new System.Drawing.Size(50, 50);
			this.pg4Administrator.Name = "pg4Administrator";
			this.pg4Administrator.Size = new System.Drawing.Size(526, 497);
			this.pg4Administrator.Text = "admin";
			this.pg4Administrator.ToolTipTitle = "Page ToolTip";
			this.pg4Administrator.UniqueName = "AEB171376B174B5F57B04CE22A24E98F";
			// 
			// pbMailStatus
			// 
			this.pbMailStatus.BackColor = System.Drawing.Color.White;
			this.pbMailStatus.Image = ((System.Drawing.Image)(resources.GetObject("pbMailStatus.Image")));
			this.pbMailStatus.Location = new System.Drawing.Point(92, 178);
			this.pbMailStatus.Name = "pbMailStatus";
			this.pbMailStatus.Size = new System.Drawing.Size(16, 16);
			this.pbMailStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbMailStatus.TabIndex = 20;
			this.pbMailStatus.TabStop = false;
			this.pbMailStatus.Visible = false;
			// 
			// lbMailStatus
			// 
			this.lbMailStatus.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.lbMailStatus.ForeColor = System.Drawing.Color.Black;
			this.lbMailStatus.Location = new System.Drawing.Point(113, 178);
			this.lbMailStatus.MaximumSize = new System.Drawing.Size(305, 0);
			this.lbMailStatus.Name = "lbMailStatus";
			this.lbMailStatus.Size = new System.Drawing.Size(305, 45);
			this.lbMailStatus.StateCommon.TextColor = System.Drawing.Color.Black;
			this.lbMailStatus.Text = "Przejście do kolejnego kroku nie jest możliwe. Postaraj się spełnić wszystkie wa" +
    "runki zaprezentowane u góry aby móc kontynuować działanie kreatora.";
			this.lbMailStatus.Visible = false;
			// 
			// kryptonLabel5
			// 
			this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.kryptonLabel5.Location = new System.Drawing.Point(4, 4);
			this.kryptonLabel5.Name = "kryptonLabel5";
			this.kryptonLabel5.Size = new System.Drawing.Size(50, 26);
			this.kryptonLabel5.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
			this.kryptonLabel5.TabIndex = 17;
			this.kryptonLabel5.Values.Text = "Krok 3";
			// 
			// kryptonWrapLabel2
			// 
			this.kryptonWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.kryptonWrapLabel2.ForeColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel2.Location = new System.Drawing.Point(54, 10);
			this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
			this.kryptonWrapLabel2.Size = new System.Drawing.Size(429, 45);
			this.kryptonWrapLabel2.StateCommon.TextColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel2.Text = resources.GetString("kryptonWrapLabel2.Text");
			// 
			// defaultLabel1
			// 
			this.defaultLabel1.ControlCode = null;
			this.defaultLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
			this.defaultLabel1.Location = new System.Drawing.Point(87, 112);
			this.defaultLabel1.Name = "defaultLabel1";
			this.defaultLabel1.Size = new System.Drawing.Size(78, 22);
			this.defaultLabel1.TabIndex = 12;
			this.defaultLabel1.Values.Text = "adres e-mail:";
			// 
			// defaultLabel2
			// 
			this.defaultLabel2.ControlCode = null;
			this.defaultLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
			this.defaultLabel2.Location = new System.Drawing.Point(87, 139);
			this.defaultLabel2.Name = "defaultLabel2";
			this.defaultLabel2.Size = new System.Drawing.Size(40, 22);
			this.defaultLabel2.TabIndex = 13;
			this.defaultLabel2.Values.Text = "hasło:";
			// 
			// tbEmail
			// 
			this.tbEmail.AlwaysActive = false;
			this.tbEmail.ControlCode = null;
			this.tbEmail.IsRequired = false;
			this.tbEmail.Location = new System.Drawing.Point(178, 112);
			this.tbEmail.MaxLength = 30;
			this.tbEmail.Name = "tbEmail";
			this.tbEmail.Size = new System.Drawing.Size(239, 22);
			this.tbEmail.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.tbEmail.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbEmail.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.tbEmail.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbEmail.StateCommon.Border.Rounding = 2;
			this.tbEmail.StateCommon.Border.Width = 1;
			this.tbEmail.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.tbEmail.TabIndex = 14;
			this.tbEmail.ToolTip = "";
			// 
			// tbPassword
			// 
			this.tbPassword.AlwaysActive = false;
			this.tbPassword.ControlCode = null;
			this.tbPassword.IsRequired = false;
			this.tbPassword.Location = new System.Drawing.Point(178, 140);
			this.tbPassword.MaxLength = 30;
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.PasswordChar = '*';
			this.tbPassword.Size = new System.Drawing.Size(239, 22);
			this.tbPassword.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.tbPassword.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbPassword.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.tbPassword.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbPassword.StateCommon.Border.Rounding = 2;
			this.tbPassword.StateCommon.Border.Width = 1;
			this.tbPassword.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.tbPassword.TabIndex = 15;
			this.tbPassword.ToolTip = "";
			this.tbPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbPassword_KeyDown);
			// 
			// pg5Notifications
			// 
			this.pg5Notifications.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.pg5Notifications.Controls.Add(this.pnHintSms);
			this.pg5Notifications.Controls.Add(this.llNotifHint);
			this.pg5Notifications.Controls.Add(this.kryptonLinkLabel1);
			this.pg5Notifications.Controls.Add(this.pnCellSettings);
			this.pg5Notifications.Controls.Add(this.kryptonLabel7);
			this.pg5Notifications.Controls.Add(this.kryptonWrapLabel7);
			this.pg5Notifications.Flags = 65534;
			this.pg5Notifications.LastVisibleSet = true;
			this.pg5Notifications.MinimumSize = new System.Drawing.Size(50, 50);
			this.pg5Notifications.Name = "pg5Notifications";
			this.pg5Notifications.Size = new System.Drawing.Size(526, 497);
			this.pg5Notifications.Text = "powiad";
			this.pg5Notifications.ToolTipTitle = "Page ToolTip";
			this.pg5Notifications.UniqueName = "0AC2DE994EDE4D06A29803FCAF0F26D4";
			// 
			// pnHintSms
			// 
			this.pnHintSms.Controls.Add(this.kryptonWrapLabel18);
			this.pnHintSms.Controls.Add(this.kryptonLabel16);
			this.pnHintSms.Controls.Add(this.kryptonWrapLabel17);
			this.pnHintSms.Controls.Add(this.kryptonLabel15);
			this.pnHintSms.Controls.Add(this.kryptonLabel4);
			this.pnHintSms.Controls.Add(this.kryptonBorderEdge5);
			this.pnHintSms.Controls.Add(this.kryptonBorderEdge6);
			this.pnHintSms.Controls.Add(this.kryptonBorderEdge7);
			this.pnHintSms.Controls.Add(this.kryptonWrapLabel16);
			this.pnHintSms.Controls.Add(this.kryptonPanel5);
			this.pnHintSms.Location = new System.Drawing.Point(238, 34);
			this.pnHintSms.Name = "pnHintSms";
			this.pnHintSms.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlGroupBox;
			this.pnHintSms.Size = new System.Drawing.Size(265, 56);
			this.pnHintSms.TabIndex = 27;
			this.pnHintSms.Visible = false;
			// 
			// kryptonWrapLabel18
			// 
			this.kryptonWrapLabel18.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.kryptonWrapLabel18.ForeColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel18.Location = new System.Drawing.Point(10, 261);
			this.kryptonWrapLabel18.Name = "kryptonWrapLabel18";
			this.kryptonWrapLabel18.Size = new System.Drawing.Size(248, 90);
			this.kryptonWrapLabel18.StateCommon.TextColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel18.Text = resources.GetString("kryptonWrapLabel18.Text");
			// 
			// kryptonLabel16
			// 
			this.kryptonLabel16.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.kryptonLabel16.Location = new System.Drawing.Point(1, 237);
			this.kryptonLabel16.Name = "kryptonLabel16";
			this.kryptonLabel16.Size = new System.Drawing.Size(113, 26);
			this.kryptonLabel16.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
			this.kryptonLabel16.TabIndex = 26;
			this.kryptonLabel16.Values.Text = "Zgody pacjentów";
			// 
			// kryptonWrapLabel17
			// 
			this.kryptonWrapLabel17.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.kryptonWrapLabel17.ForeColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel17.Location = new System.Drawing.Point(7, 156);
			this.kryptonWrapLabel17.Name = "kryptonWrapLabel17";
			this.kryptonWrapLabel17.Size = new System.Drawing.Size(244, 75);
			this.kryptonWrapLabel17.StateCommon.TextColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel17.Text = "Przypomnienia o wizycie mogą być wysyłane\r\nw dwóch trybach:\r\n  + ręcznie z poziomu" +
    " terminarza\r\n  + automatycznie, w określonym odstępie \r\n      czasu przed terminem" +
    " wizyty.\r\n";
			// 
			// kryptonLabel15
			// 
			this.kryptonLabel15.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.kryptonLabel15.Location = new System.Drawing.Point(1, 134);
			this.kryptonLabel15.Name = "kryptonLabel15";
			this.kryptonLabel15.Size = new System.Drawing.Size(129, 26);
			this.kryptonLabel15.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
			this.kryptonLabel15.TabIndex = 23;
			this.kryptonLabel15.Values.Text = "Tryb przypominania";
			// 
			// kryptonLabel4
			// 
			this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.kryptonLabel4.Location = new System.Drawing.Point(1, 26);
			this.kryptonLabel4.Name = "kryptonLabel4";
			this.kryptonLabel4.Size = new System.Drawing.Size(125, 26);
			this.kryptonLabel4.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
			this.kryptonLabel4.TabIndex = 22;
			this.kryptonLabel4.Values.Text = "Przypomnienia sms";
			// 
			// kryptonBorderEdge5
			// 
			this.kryptonBorderEdge5.Dock = System.Windows.Forms.DockStyle.Left;
			this.kryptonBorderEdge5.Location = new System.Drawing.Point(0, 26);
			this.kryptonBorderEdge5.Name = "kryptonBorderEdge5";
			this.kryptonBorderEdge5.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.kryptonBorderEdge5.Size = new System.Drawing.Size(1, 29);
			this.kryptonBorderEdge5.Text = "kryptonBorderEdge5";
			// 
			// kryptonBorderEdge6
			// 
			this.kryptonBorderEdge6.Dock = System.Windows.Forms.DockStyle.Right;
			this.kryptonBorderEdge6.Location = new System.Drawing.Point(264, 26);
			this.kryptonBorderEdge6.Name = "kryptonBorderEdge6";
			this.kryptonBorderEdge6.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.kryptonBorderEdge6.Size = new System.Drawing.Size(1, 29);
			this.kryptonBorderEdge6.Text = "kryptonBorderEdge6";
			// 
			// kryptonBorderEdge7
			// 
			this.kryptonBorderEdge7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.kryptonBorderEdge7.Location = new System.Drawing.Point(0, 55);
			this.kryptonBorderEdge7.Name = "kryptonBorderEdge7";
			this.kryptonBorderEdge7.Size = new System.Drawing.Size(265, 1);
			this.kryptonBorderEdge7.Text = "kryptonBorderEdge7";
			// 
			// kryptonWrapLabel16
			// 
			this.kryptonWrapLabel16.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.kryptonWrapLabel16.ForeColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel16.Location = new System.Drawing.Point(6, 50);
			this.kryptonWrapLabel16.Name = "kryptonWrapLabel16";
			this.kryptonWrapLabel16.Size = new System.Drawing.Size(257, 75);
			this.kryptonWrapLabel16.StateCommon.TextColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel16.Text = resources.GetString("kryptonWrapLabel16.Text");
			// 
			// kryptonPanel5
			// 
			this.kryptonPanel5.Controls.Add(this.kryptonLabel3);
			this.kryptonPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonPanel5.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel5.Name = "kryptonPanel5";
			this.kryptonPanel5.Size = new System.Drawing.Size(265, 26);
			this.kryptonPanel5.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(0)))));
			this.kryptonPanel5.TabIndex = 2;
			// 
			// kryptonLabel3
			// 
			this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.kryptonLabel3.Location = new System.Drawing.Point(0, 0);
			this.kryptonLabel3.Name = "kryptonLabel3";
			this.kryptonLabel3.Size = new System.Drawing.Size(145, 26);
			this.kryptonLabel3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.kryptonLabel3.TabIndex = 22;
			this.kryptonLabel3.Values.Text = "Dodatkowe informacje";
			// 
			// llNotifHint
			// 
			this.llNotifHint.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
			this.llNotifHint.Location = new System.Drawing.Point(447, 8);
			this.llNotifHint.Name = "llNotifHint";
			this.llNotifHint.Size = new System.Drawing.Size(59, 22);
			this.llNotifHint.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
			this.llNotifHint.TabIndex = 30;
			this.llNotifHint.Values.Image = ((System.Drawing.Image)(resources.GetObject("llNotifHint.Values.Image")));
			this.llNotifHint.Values.Text = "więcej";
			this.llNotifHint.MouseEnter += new System.EventHandler(this.llNotifHint_MouseEnter);
			this.llNotifHint.MouseLeave += new System.EventHandler(this.llNotifHint_MouseLeave);
			// 
			// kryptonLinkLabel1
			// 
			this.kryptonLinkLabel1.KryptonContextMenu = this.cmSelectAll;
			this.kryptonLinkLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
			this.kryptonLinkLabel1.Location = new System.Drawing.Point(452, 43);
			this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
			this.kryptonLinkLabel1.Size = new System.Drawing.Size(56, 22);
			this.kryptonLinkLabel1.TabIndex = 25;
			this.kryptonLinkLabel1.Values.Text = "zaznacz..";
			this.kryptonLinkLabel1.LinkClicked += new System.EventHandler(this.kryptonLinkLabel1_LinkClicked);
			// 
			// pnCellSettings
			// 
			this.pnCellSettings.AutoScroll = true;
			this.pnCellSettings.Location = new System.Drawing.Point(23, 64);
			this.pnCellSettings.Name = "pnCellSettings";
			this.pnCellSettings.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlGroupBox;
			this.pnCellSettings.Size = new System.Drawing.Size(480, 421);
			this.pnCellSettings.TabIndex = 23;
			// 
			// kryptonLabel7
			// 
			this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.kryptonLabel7.Location = new System.Drawing.Point(4, 4);
			this.kryptonLabel7.Name = "kryptonLabel7";
			this.kryptonLabel7.Size = new System.Drawing.Size(50, 26);
			this.kryptonLabel7.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
			this.kryptonLabel7.TabIndex = 21;
			this.kryptonLabel7.Values.Text = "Krok 4";
			// 
			// kryptonWrapLabel7
			// 
			this.kryptonWrapLabel7.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.kryptonWrapLabel7.ForeColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel7.Location = new System.Drawing.Point(54, 10);
			this.kryptonWrapLabel7.Name = "kryptonWrapLabel7";
			this.kryptonWrapLabel7.Size = new System.Drawing.Size(363, 30);
			this.kryptonWrapLabel7.StateCommon.TextColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel7.Text = "Po aktywowaniu usług on-line należy włączyć poszczególne funkcje\r\ndla komórek org" +
    "anizacyjnych.";
			// 
			// pg6Synchronization
			// 
			this.pg6Synchronization.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.pg6Synchronization.Controls.Add(this.pbSynchStatus);
			this.pg6Synchronization.Controls.Add(this.llSynchAgain);
			this.pg6Synchronization.Controls.Add(this.pbSynchWarning);
			this.pg6Synchronization.Controls.Add(this.lbSynchWarning);
			this.pg6Synchronization.Controls.Add(this.lbSynchStatus3);
			this.pg6Synchronization.Controls.Add(this.lbSynchStatus1);
			this.pg6Synchronization.Controls.Add(this.lbSynchStatus2);
			this.pg6Synchronization.Controls.Add(this.kryptonLabel6);
			this.pg6Synchronization.Controls.Add(this.kryptonWrapLabel3);
			this.pg6Synchronization.Flags = 65534;
			this.pg6Synchronization.LastVisibleSet = true;
			this.pg6Synchronization.MinimumSize = new System.Drawing.Size(50, 50);
			this.pg6Synchronization.Name = "pg6Synchronization";
			this.pg6Synchronization.Size = new System.Drawing.Size(526, 497);
			this.pg6Synchronization.Text = "synch";
			this.pg6Synchronization.ToolTipTitle = "Page ToolTip";
			this.pg6Synchronization.UniqueName = "E8F83A5F37654598DC9C3FA1C1F21CE9";
			// 
			// pbSynchStatus
			// 
			this.pbSynchStatus.BackColor = System.Drawing.Color.White;
			this.pbSynchStatus.Image = ((System.Drawing.Image)(resources.GetObject("pbSynchStatus.Image")));
			this.pbSynchStatus.Location = new System.Drawing.Point(114, 229);
			this.pbSynchStatus.Name = "pbSynchStatus";
			this.pbSynchStatus.Size = new System.Drawing.Size(16, 16);
			this.pbSynchStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbSynchStatus.TabIndex = 33;
			this.pbSynchStatus.TabStop = false;
			this.pbSynchStatus.Visible = false;
			// 
			// llSynchAgain
			// 
			this.llSynchAgain.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
			this.llSynchAgain.Location = new System.Drawing.Point(74, 269);
			this.llSynchAgain.Name = "llSynchAgain";
			this.llSynchAgain.Size = new System.Drawing.Size(124, 22);
			this.llSynchAgain.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
			this.llSynchAgain.TabIndex = 32;
			this.llSynchAgain.Values.Image = ((System.Drawing.Image)(resources.GetObject("llSynchAgain.Values.Image")));
			this.llSynchAgain.Values.Text = "spróbuj ponownie";
			this.llSynchAgain.Visible = false;
			this.llSynchAgain.LinkClicked += new System.EventHandler(this.llSynchAgain_LinkClicked);
			// 
			// pbSynchWarning
			// 
			this.pbSynchWarning.BackColor = System.Drawing.Color.White;
			this.pbSynchWarning.Image = ((System.Drawing.Image)(resources.GetObject("pbSynchWarning.Image")));
			this.pbSynchWarning.Location = new System.Drawing.Point(64, 230);
			this.pbSynchWarning.Name = "pbSynchWarning";
			this.pbSynchWarning.Size = new System.Drawing.Size(16, 16);
			this.pbSynchWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbSynchWarning.TabIndex = 24;
			this.pbSynchWarning.TabStop = false;
			this.pbSynchWarning.Visible = false;
			// 
			// lbSynchWarning
			// 
			this.lbSynchWarning.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.lbSynchWarning.ForeColor = System.Drawing.Color.Black;
			this.lbSynchWarning.Location = new System.Drawing.Point(92, 230);
			this.lbSynchWarning.MaximumSize = new System.Drawing.Size(405, 0);
			this.lbSynchWarning.Name = "lbSynchWarning";
			this.lbSynchWarning.Size = new System.Drawing.Size(384, 30);
			this.lbSynchWarning.StateCommon.TextColor = System.Drawing.Color.Black;
			this.lbSynchWarning.Text = "Nie udało się aktywować usług on-line. Prosimy o kontakt z supportem programu eM" +
    "Pendium.";
			this.lbSynchWarning.Visible = false;
			// 
			// lbSynchStatus3
			// 
			this.lbSynchStatus3.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.lbSynchStatus3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
			this.lbSynchStatus3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
			this.lbSynchStatus3.Location = new System.Drawing.Point(15, 254);
			this.lbSynchStatus3.MinimumSize = new System.Drawing.Size(500, 0);
			this.lbSynchStatus3.Name = "lbSynchStatus3";
			this.lbSynchStatus3.Size = new System.Drawing.Size(500, 15);
			this.lbSynchStatus3.Text = "Proszę czekać..";
			this.lbSynchStatus3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSynchStatus1
			// 
			this.lbSynchStatus1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.lbSynchStatus1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
			this.lbSynchStatus1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
			this.lbSynchStatus1.Location = new System.Drawing.Point(15, 208);
			this.lbSynchStatus1.MinimumSize = new System.Drawing.Size(500, 0);
			this.lbSynchStatus1.Name = "lbSynchStatus1";
			this.lbSynchStatus1.Size = new System.Drawing.Size(500, 15);
			this.lbSynchStatus1.Text = "Trwa pierwsza synchronizacja danych.";
			this.lbSynchStatus1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSynchStatus2
			// 
			this.lbSynchStatus2.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.lbSynchStatus2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
			this.lbSynchStatus2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
			this.lbSynchStatus2.Location = new System.Drawing.Point(15, 230);
			this.lbSynchStatus2.MinimumSize = new System.Drawing.Size(500, 0);
			this.lbSynchStatus2.Name = "lbSynchStatus2";
			this.lbSynchStatus2.Size = new System.Drawing.Size(500, 15);
			this.lbSynchStatus2.Text = "Może ona potrwać do kilku minut.";
			this.lbSynchStatus2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// kryptonLabel6
			// 
			this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.kryptonLabel6.Location = new System.Drawing.Point(4, 4);
			this.kryptonLabel6.Name = "kryptonLabel6";
			this.kryptonLabel6.Size = new System.Drawing.Size(50, 26);
			this.kryptonLabel6.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
			this.kryptonLabel6.TabIndex = 19;
			this.kryptonLabel6.Values.Text = "Krok 5";
			// 
			// kryptonWrapLabel3
			// 
			this.kryptonWrapLabel3.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.kryptonWrapLabel3.ForeColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel3.Location = new System.Drawing.Point(54, 10);
			this.kryptonWrapLabel3.Name = "kryptonWrapLabel3";
			this.kryptonWrapLabel3.Size = new System.Drawing.Size(415, 30);
			this.kryptonWrapLabel3.StateCommon.TextColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel3.Text = "W tym kroku nastąpi aktywowanie usług on-line oraz pierwsza synchronizacja\r\nbazy d" +
    "anych.\r\n";
			// 
			// pg7Schedule
			// 
			this.pg7Schedule.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.pg7Schedule.Controls.Add(this.pnScheduleHint);
			this.pg7Schedule.Controls.Add(this.nvPlacowki);
			this.pg7Schedule.Controls.Add(this.kryptonLinkLabel2);
			this.pg7Schedule.Controls.Add(this.kryptonLabel8);
			this.pg7Schedule.Controls.Add(this.kryptonWrapLabel8);
			this.pg7Schedule.Flags = 65534;
			this.pg7Schedule.LastVisibleSet = true;
			this.pg7Schedule.MinimumSize = new System.Drawing.Size(50, 50);
			this.pg7Schedule.Name = "pg7Schedule";
			this.pg7Schedule.Size = new System.Drawing.Size(526, 497);
			this.pg7Schedule.Text = "zapisy";
			this.pg7Schedule.ToolTipTitle = "Page ToolTip";
			this.pg7Schedule.UniqueName = "229DBF11055D4F86DAB2ED9F7974E3E7";
			// 
			// pnScheduleHint
			// 
			this.pnScheduleHint.Controls.Add(this.kryptonLabel17);
			this.pnScheduleHint.Controls.Add(this.kryptonBorderEdge4);
			this.pnScheduleHint.Controls.Add(this.kryptonBorderEdge3);
			this.pnScheduleHint.Controls.Add(this.kryptonBorderEdge2);
			this.pnScheduleHint.Controls.Add(this.kryptonWrapLabel15);
			this.pnScheduleHint.Controls.Add(this.kryptonPanel4);
			this.pnScheduleHint.Location = new System.Drawing.Point(238, 34);
			this.pnScheduleHint.Name = "pnScheduleHint";
			this.pnScheduleHint.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlGroupBox;
			this.pnScheduleHint.Size = new System.Drawing.Size(265, 47);
			this.pnScheduleHint.TabIndex = 1;
			this.pnScheduleHint.Visible = false;
			// 
			// kryptonLabel17
			// 
			this.kryptonLabel17.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.kryptonLabel17.Location = new System.Drawing.Point(1, 30);
			this.kryptonLabel17.Name = "kryptonLabel17";
			this.kryptonLabel17.Size = new System.Drawing.Size(156, 26);
			this.kryptonLabel17.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
			this.kryptonLabel17.TabIndex = 23;
			this.kryptonLabel17.Values.Text = "Udostępnianie terminów";
			// 
			// kryptonBorderEdge4
			// 
			this.kryptonBorderEdge4.Dock = System.Windows.Forms.DockStyle.Left;
			this.kryptonBorderEdge4.Location = new System.Drawing.Point(0, 26);
			this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
			this.kryptonBorderEdge4.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.kryptonBorderEdge4.Size = new System.Drawing.Size(1, 20);
			this.kryptonBorderEdge4.Text = "kryptonBorderEdge4";
			// 
			// kryptonBorderEdge3
			// 
			this.kryptonBorderEdge3.Dock = System.Windows.Forms.DockStyle.Right;
			this.kryptonBorderEdge3.Location = new System.Drawing.Point(264, 26);
			this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
			this.kryptonBorderEdge3.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.kryptonBorderEdge3.Size = new System.Drawing.Size(1, 20);
			this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
			// 
			// kryptonBorderEdge2
			// 
			this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 46);
			this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
			this.kryptonBorderEdge2.Size = new System.Drawing.Size(265, 1);
			this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
			// 
			// kryptonWrapLabel15
			// 
			this.kryptonWrapLabel15.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.kryptonWrapLabel15.ForeColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel15.Location = new System.Drawing.Point(7, 59);
			this.kryptonWrapLabel15.Name = "kryptonWrapLabel15";
			this.kryptonWrapLabel15.Size = new System.Drawing.Size(258, 105);
			this.kryptonWrapLabel15.StateCommon.TextColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel15.Text = resources.GetString("kryptonWrapLabel15.Text");
			// 
			// kryptonPanel4
			// 
			this.kryptonPanel4.Controls.Add(this.kryptonLabel14);
			this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonPanel4.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel4.Name = "kryptonPanel4";
			this.kryptonPanel4.Size = new System.Drawing.Size(265, 26);
			this.kryptonPanel4.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(0)))));
			this.kryptonPanel4.TabIndex = 2;
			// 
			// kryptonLabel14
			// 
			this.kryptonLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.kryptonLabel14.Location = new System.Drawing.Point(0, 1);
			this.kryptonLabel14.Name = "kryptonLabel14";
			this.kryptonLabel14.Size = new System.Drawing.Size(116, 26);
			this.kryptonLabel14.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.kryptonLabel14.TabIndex = 22;
			this.kryptonLabel14.Values.Text = "Terminarz on-line";
			// 
			// nvPlacowki
			// 
			this.nvPlacowki.Location = new System.Drawing.Point(23, 87);
			this.nvPlacowki.Name = "nvPlacowki";
			this.nvPlacowki.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;
			this.nvPlacowki.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.pgHasPlacowki,
            this.pgNoPlacowki});
			this.nvPlacowki.SelectedIndex = 0;
			this.nvPlacowki.Size = new System.Drawing.Size(483, 395);
			this.nvPlacowki.TabIndex = 4;
			this.nvPlacowki.Text = "kryptonNavigator1";
			// 
			// pgHasPlacowki
			// 
			this.pgHasPlacowki.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.pgHasPlacowki.Flags = 65534;
			this.pgHasPlacowki.LastVisibleSet = true;
			this.pgHasPlacowki.MinimumSize = new System.Drawing.Size(50, 50);
			this.pgHasPlacowki.Name = "pgHasPlacowki";
			this.pgHasPlacowki.Size = new System.Drawing.Size(483, 395);
			this.pgHasPlacowki.Text = "kryptonPage1";
			this.pgHasPlacowki.ToolTipTitle = "Page ToolTip";
			this.pgHasPlacowki.UniqueName = "F4ECD9222BE14F0146B0591CFA3BDEE4";
			// 
			// pgNoPlacowki
			// 
			this.pgNoPlacowki.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.pgNoPlacowki.Controls.Add(this.pbPlacWarning);
			this.pgNoPlacowki.Controls.Add(this.lbPlacWarning);
			this.pgNoPlacowki.Controls.Add(this.lbPlacLoading2);
			this.pgNoPlacowki.Controls.Add(this.lbPlacLoading);
			this.pgNoPlacowki.Flags = 65534;
			this.pgNoPlacowki.LastVisibleSet = true;
			this.pgNoPlacowki.MinimumSize = new System.Drawing.Size(50, 50);
			this.pgNoPlacowki.Name = "pgNoPlacowki";
			this.pgNoPlacowki.Size = new System.Drawing.Size(483, 395);
			this.pgNoPlacowki.Text = "kryptonPage2";
			this.pgNoPlacowki.ToolTipTitle = "Page ToolTip";
			this.pgNoPlacowki.UniqueName = "6352C93EC23F4FA05896C0D72427B66A";
			// 
			// pbPlacWarning
			// 
			this.pbPlacWarning.BackColor = System.Drawing.Color.White;
			this.pbPlacWarning.Image = ((System.Drawing.Image)(resources.GetObject("pbPlacWarning.Image")));
			this.pbPlacWarning.Location = new System.Drawing.Point(32, 166);
			this.pbPlacWarning.Name = "pbPlacWarning";
			this.pbPlacWarning.Size = new System.Drawing.Size(16, 16);
			this.pbPlacWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbPlacWarning.TabIndex = 22;
			this.pbPlacWarning.TabStop = false;
			this.pbPlacWarning.Visible = false;
			// 
			// lbPlacWarning
			// 
			this.lbPlacWarning.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.lbPlacWarning.ForeColor = System.Drawing.Color.Black;
			this.lbPlacWarning.Location = new System.Drawing.Point(53, 166);
			this.lbPlacWarning.MaximumSize = new System.Drawing.Size(405, 0);
			this.lbPlacWarning.Name = "lbPlacWarning";
			this.lbPlacWarning.Size = new System.Drawing.Size(404, 30);
			this.lbPlacWarning.StateCommon.TextColor = System.Drawing.Color.Black;
			this.lbPlacWarning.Text = "Przejście do kolejnego kroku nie jest możliwe. Postaraj się spełnić wszystkie wa" +
    "runki zaprezentowane u góry aby móc kontynuować działanie kreatora.";
			this.lbPlacWarning.Visible = false;
			// 
			// lbPlacLoading2
			// 
			this.lbPlacLoading2.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.lbPlacLoading2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
			this.lbPlacLoading2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
			this.lbPlacLoading2.Location = new System.Drawing.Point(196, 192);
			this.lbPlacLoading2.Name = "lbPlacLoading2";
			this.lbPlacLoading2.Size = new System.Drawing.Size(85, 15);
			this.lbPlacLoading2.Text = "Proszę czekać..";
			// 
			// lbPlacLoading
			// 
			this.lbPlacLoading.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.lbPlacLoading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
			this.lbPlacLoading.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
			this.lbPlacLoading.Location = new System.Drawing.Point(54, 166);
			this.lbPlacLoading.Name = "lbPlacLoading";
			this.lbPlacLoading.Size = new System.Drawing.Size(394, 15);
			this.lbPlacLoading.Text = "Trwa pobieranie danych placówek medycznych z serwisu placowki.medportal.example.";
			// 
			// kryptonLinkLabel2
			// 
			this.kryptonLinkLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
			this.kryptonLinkLabel2.Location = new System.Drawing.Point(444, 8);
			this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
			this.kryptonLinkLabel2.Size = new System.Drawing.Size(59, 22);
			this.kryptonLinkLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
			this.kryptonLinkLabel2.TabIndex = 31;
			this.kryptonLinkLabel2.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonLinkLabel2.Values.Image")));
			this.kryptonLinkLabel2.Values.Text = "więcej";
			this.kryptonLinkLabel2.MouseEnter += new System.EventHandler(this.kryptonLinkLabel2_MouseEnter);
			this.kryptonLinkLabel2.MouseLeave += new System.EventHandler(this.kryptonLinkLabel2_MouseLeave);
			// 
			// kryptonLabel8
			// 
			this.kryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.kryptonLabel8.Location = new System.Drawing.Point(4, 4);
			this.kryptonLabel8.Name = "kryptonLabel8";
			this.kryptonLabel8.Size = new System.Drawing.Size(50, 26);
			this.kryptonLabel8.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
			this.kryptonLabel8.TabIndex = 23;
			this.kryptonLabel8.Values.Text = "Krok 6";
			// 
			// kryptonWrapLabel8
			// 
			this.kryptonWrapLabel8.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.kryptonWrapLabel8.ForeColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel8.Location = new System.Drawing.Point(54, 10);
			this.kryptonWrapLabel8.MaximumSize = new System.Drawing.Size(400, 0);
			this.kryptonWrapLabel8.Name = "kryptonWrapLabel8";
			this.kryptonWrapLabel8.Size = new System.Drawing.Size(400, 60);
			this.kryptonWrapLabel8.StateCommon.TextColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel8.Text = resources.GetString("kryptonWrapLabel8.Text");
			// 
			// pg8End
			// 
			this.pg8End.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.pg8End.AutoScroll = true;
			this.pg8End.Controls.Add(this.pnPlacSummaries);
			this.pg8End.Controls.Add(this.pnPlacSummaryLabel);
			this.pg8End.Controls.Add(this.pnCellSummaries);
			this.pg8End.Controls.Add(this.kryptonPanel1);
			this.pg8End.Flags = 65534;
			this.pg8End.LastVisibleSet = true;
			this.pg8End.MinimumSize = new System.Drawing.Size(50, 50);
			this.pg8End.Name = "pg8End";
			this.pg8End.Size = new System.Drawing.Size(526, 497);
			this.pg8End.Text = "koniec";
			this.pg8End.ToolTipTitle = "Page ToolTip";
			this.pg8End.UniqueName = "16FEFB7FAD244EA229A80AA06634E418";
			// 
			// pnPlacSummaries
			// 
			this.pnPlacSummaries.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnPlacSummaries.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnPlacSummaries.Location = new System.Drawing.Point(0, 386);
			this.pnPlacSummaries.Name = "pnPlacSummaries";
			this.pnPlacSummaries.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlGroupBox;
			this.pnPlacSummaries.Size = new System.Drawing.Size(509, 140);
			this.pnPlacSummaries.TabIndex = 39;
			// 
			// pnPlacSummaryLabel
			// 
			this.pnPlacSummaryLabel.Controls.Add(this.kryptonWrapLabel9);
			this.pnPlacSummaryLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnPlacSummaryLabel.Location = new System.Drawing.Point(0, 343);
			this.pnPlacSummaryLabel.Name = "pnPlacSummaryLabel";
			this.pnPlacSummaryLabel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlGroupBox;
			this.pnPlacSummaryLabel.Size = new System.Drawing.Size(509, 43);
			this.pnPlacSummaryLabel.TabIndex = 38;
			// 
			// kryptonWrapLabel9
			// 
			this.kryptonWrapLabel9.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.kryptonWrapLabel9.ForeColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel9.Location = new System.Drawing.Point(11, 6);
			this.kryptonWrapLabel9.Name = "kryptonWrapLabel9";
			this.kryptonWrapLabel9.Size = new System.Drawing.Size(488, 30);
			this.kryptonWrapLabel9.StateCommon.TextColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel9.Text = "Dodatkowo udało się przypasować elementy ze struktury orgaznizacyjnej do następuj" +
    "ących \r\nplacówek medycznych z portalu placowki.medportal.example:";
			// 
			// pnCellSummaries
			// 
			this.pnCellSummaries.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnCellSummaries.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnCellSummaries.Location = new System.Drawing.Point(0, 175);
			this.pnCellSummaries.Name = "pnCellSummaries";
			this.pnCellSummaries.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlGroupBox;
			this.pnCellSummaries.Size = new System.Drawing.Size(509, 168);
			this.pnCellSummaries.TabIndex = 37;
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.kryptonLabel13);
			this.kryptonPanel1.Controls.Add(this.kryptonWrapLabel14);
			this.kryptonPanel1.Controls.Add(this.kryptonWrapLabel6);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
			this.kryptonPanel1.Controls.Add(this.lbAdmin);
			this.kryptonPanel1.Controls.Add(this.pictureBox1);
			this.kryptonPanel1.Controls.Add(this.kryptonWrapLabel4);
			this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlGroupBox;
			this.kryptonPanel1.Size = new System.Drawing.Size(509, 175);
			this.kryptonPanel1.TabIndex = 30;
			// 
			// kryptonLabel13
			// 
			this.kryptonLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.kryptonLabel13.Location = new System.Drawing.Point(5, 7);
			this.kryptonLabel13.Name = "kryptonLabel13";
			this.kryptonLabel13.Size = new System.Drawing.Size(218, 26);
			this.kryptonLabel13.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
			this.kryptonLabel13.TabIndex = 9;
			this.kryptonLabel13.Values.Text = "Konfiguracja przebiegła pomyślnie.";
			// 
			// kryptonWrapLabel14
			// 
			this.kryptonWrapLabel14.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.kryptonWrapLabel14.ForeColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel14.Location = new System.Drawing.Point(8, 36);
			this.kryptonWrapLabel14.Name = "kryptonWrapLabel14";
			this.kryptonWrapLabel14.Size = new System.Drawing.Size(233, 15);
			this.kryptonWrapLabel14.StateCommon.TextColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel14.Text = "Zapraszamy do korzystania z usług on-line.";
			// 
			// kryptonWrapLabel6
			// 
			this.kryptonWrapLabel6.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.kryptonWrapLabel6.ForeColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel6.Location = new System.Drawing.Point(9, 149);
			this.kryptonWrapLabel6.Name = "kryptonWrapLabel6";
			this.kryptonWrapLabel6.Size = new System.Drawing.Size(437, 15);
			this.kryptonWrapLabel6.StateCommon.TextColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel6.Text = "W trakcie konfiguracji włączono następujące usługi dla komórek organizacyjnych:";
			// 
			// kryptonLabel2
			// 
			this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.kryptonLabel2.Location = new System.Drawing.Point(5, 82);
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.Size = new System.Drawing.Size(101, 26);
			this.kryptonLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.Silver;
			this.kryptonLabel2.TabIndex = 11;
			this.kryptonLabel2.Values.Text = "Podsumowanie";
			// 
			// lbAdmin
			// 
			this.lbAdmin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.lbAdmin.ForeColor = System.Drawing.Color.Black;
			this.lbAdmin.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.lbAdmin.Location = new System.Drawing.Point(170, 120);
			this.lbAdmin.Name = "lbAdmin";
			this.lbAdmin.Size = new System.Drawing.Size(0, 15);
			this.lbAdmin.StateCommon.TextColor = System.Drawing.Color.Black;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(11, 107);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 23;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Visible = false;
			// 
			// kryptonWrapLabel4
			// 
			this.kryptonWrapLabel4.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.kryptonWrapLabel4.ForeColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel4.Location = new System.Drawing.Point(33, 105);
			this.kryptonWrapLabel4.Name = "kryptonWrapLabel4";
			this.kryptonWrapLabel4.Size = new System.Drawing.Size(352, 30);
			this.kryptonWrapLabel4.StateCommon.TextColor = System.Drawing.Color.Black;
			this.kryptonWrapLabel4.Text = "Administratorem usług on-line dla świadczeniodawcy jest osoba, \r\nposiadająca adre" +
    "s e-mail:";
			// 
			// pnSteps
			// 
			this.pnSteps.Controls.Add(this.wizzardSingleStep8);
			this.pnSteps.Controls.Add(this.wizzardSingleStep7);
			this.pnSteps.Controls.Add(this.wizzardSingleStep6);
			this.pnSteps.Controls.Add(this.wizzardSingleStep5);
			this.pnSteps.Controls.Add(this.wizzardSingleStep4);
			this.pnSteps.Controls.Add(this.wizzardSingleStep3);
			this.pnSteps.Controls.Add(this.wizzardSingleStep2);
			this.pnSteps.Controls.Add(this.wizzardSingleStep1);
			this.pnSteps.Controls.Add(this.kryptonBorderEdge1);
			this.pnSteps.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnSteps.Location = new System.Drawing.Point(0, 0);
			this.pnSteps.Name = "pnSteps";
			this.pnSteps.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlGroupBox;
			this.pnSteps.Size = new System.Drawing.Size(256, 524);
			this.pnSteps.StateCommon.Color1 = System.Drawing.Color.White;
			this.pnSteps.TabIndex = 2;
			// 
			// wizzardSingleStep8
			// 
			this.wizzardSingleStep8.BackColor = System.Drawing.Color.White;
			this.wizzardSingleStep8.Description = "";
			this.wizzardSingleStep8.Dock = System.Windows.Forms.DockStyle.Top;
			this.wizzardSingleStep8.IsSelected = false;
			this.wizzardSingleStep8.Location = new System.Drawing.Point(0, 224);
			this.wizzardSingleStep8.Name = "wizzardSingleStep8";
			this.wizzardSingleStep8.Size = new System.Drawing.Size(254, 32);
			this.wizzardSingleStep8.Step = "Zakończenie";
			this.wizzardSingleStep8.TabIndex = 10;
			// 
			// wizzardSingleStep7
			// 
			this.wizzardSingleStep7.BackColor = System.Drawing.Color.White;
			this.wizzardSingleStep7.Description = "Konfiguracja terminarza on-line";
			this.wizzardSingleStep7.Dock = System.Windows.Forms.DockStyle.Top;
			this.wizzardSingleStep7.IsSelected = false;
			this.wizzardSingleStep7.Location = new System.Drawing.Point(0, 192);
			this.wizzardSingleStep7.Name = "wizzardSingleStep7";
			this.wizzardSingleStep7.Size = new System.Drawing.Size(254, 32);
			this.wizzardSingleStep7.Step = "Krok 6";
			this.wizzardSingleStep7.TabIndex = 9;
			// 
			// wizzardSingleStep6
			// 
			this.wizzardSingleStep6.BackColor = System.Drawing.Color.White;
			this.wizzardSingleStep6.Description = "Aktywacja usług on-line";
			this.wizzardSingleStep6.Dock = System.Windows.Forms.DockStyle.Top;
			this.wizzardSingleStep6.IsSelected = false;
			this.wizzardSingleStep6.Location = new System.Drawing.Point(0, 160);
			this.wizzardSingleStep6.Name = "wizzardSingleStep6";
			this.wizzardSingleStep6.Size = new System.Drawing.Size(254, 32);
			this.wizzardSingleStep6.Step = "Krok 5";
			this.wizzardSingleStep6.TabIndex = 8;
			// 
			// wizzardSingleStep5
			// 
			this.wizzardSingleStep5.BackColor = System.Drawing.Color.White;
			this.wizzardSingleStep5.Description = "Włączenie usług dla komórek";
			this.wizzardSingleStep5.Dock = System.Windows.Forms.DockStyle.Top;
			this.wizzardSingleStep5.IsSelected = false;
			this.wizzardSingleStep5.Location = new System.Drawing.Point(0, 128);
			this.wizzardSingleStep5.Name = "wizzardSingleStep5";
			this.wizzardSingleStep5.Size = new System.Drawing.Size(254, 32);
			this.wizzardSingleStep5.Step = "Krok 4";
			this.wizzardSingleStep5.TabIndex = 7;
			// 
			// wizzardSingleStep4
			// 
			this.wizzardSingleStep4.BackColor = System.Drawing.Color.White;
			this.wizzardSingleStep4.Description = "Dane administratora usług on-line";
			this.wizzardSingleStep4.Dock = System.Windows.Forms.DockStyle.Top;
			this.wizzardSingleStep4.IsSelected = false;
			this.wizzardSingleStep4.Location = new System.Drawing.Point(0, 96);
			this.wizzardSingleStep4.Name = "wizzardSingleStep4";
			this.wizzardSingleStep4.Size = new System.Drawing.Size(254, 32);
			this.wizzardSingleStep4.Step = "Krok 3";
			this.wizzardSingleStep4.TabIndex = 6;
			// 
			// wizzardSingleStep3
			// 
			this.wizzardSingleStep3.BackColor = System.Drawing.Color.White;
			this.wizzardSingleStep3.Description = "Weryfikacja wymagań";
			this.wizzardSingleStep3.Dock = System.Windows.Forms.DockStyle.Top;
			this.wizzardSingleStep3.IsSelected = false;
			this.wizzardSingleStep3.Location = new System.Drawing.Point(0, 64);
			this.wizzardSingleStep3.Name = "wizzardSingleStep3";
			this.wizzardSingleStep3.Size = new System.Drawing.Size(254, 32);
			this.wizzardSingleStep3.Step = "Krok 2";
			this.wizzardSingleStep3.TabIndex = 5;
			// 
			// wizzardSingleStep2
			// 
			this.wizzardSingleStep2.BackColor = System.Drawing.Color.White;
			this.wizzardSingleStep2.Description = "Regulamin usług";
			this.wizzardSingleStep2.Dock = System.Windows.Forms.DockStyle.Top;
			this.wizzardSingleStep2.IsSelected = false;
			this.wizzardSingleStep2.Location = new System.Drawing.Point(0, 32);
			this.wizzardSingleStep2.Name = "wizzardSingleStep2";
			this.wizzardSingleStep2.Size = new System.Drawing.Size(254, 32);
			this.wizzardSingleStep2.Step = "Krok 1";
			this.wizzardSingleStep2.TabIndex = 4;
			// 
			// wizzardSingleStep1
			// 
			this.wizzardSingleStep1.BackColor = System.Drawing.Color.White;
			this.wizzardSingleStep1.Description = "";
			this.wizzardSingleStep1.Dock = System.Windows.Forms.DockStyle.Top;
			this.wizzardSingleStep1.IsSelected = true;
			this.wizzardSingleStep1.Location = new System.Drawing.Point(0, 0);
			this.wizzardSingleStep1.Name = "wizzardSingleStep1";
			this.wizzardSingleStep1.Size = new System.Drawing.Size(254, 32);
			this.wizzardSingleStep1.Step = "Wstęp";
			this.wizzardSingleStep1.TabIndex = 3;
			// 
			// kryptonBorderEdge1
			// 
			this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Right;
			this.kryptonBorderEdge1.Location = new System.Drawing.Point(254, 0);
			this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
			this.kryptonBorderEdge1.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.kryptonBorderEdge1.Size = new System.Drawing.Size(2, 524);
			this.kryptonBorderEdge1.StateCommon.Color1 = System.Drawing.Color.Gray;
			this.kryptonBorderEdge1.StateCommon.Width = 2;
			this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
			// 
			// pnMainButtons
			// 
			this.pnMainButtons.Controls.Add(this.btNext);
			this.pnMainButtons.Controls.Add(this.btBack);
			this.pnMainButtons.Controls.Add(this.btCancel);
			this.pnMainButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnMainButtons.Location = new System.Drawing.Point(0, 524);
			this.pnMainButtons.Name = "pnMainButtons";
			this.pnMainButtons.Size = new System.Drawing.Size(784, 37);
			this.pnMainButtons.TabIndex = 0;
			// 
			// btNext
			// 
			this.btNext.ControlCode = null;
			this.btNext.Enabled = false;
			this.btNext.Location = new System.Drawing.Point(691, 6);
			this.btNext.Name = "btNext";
			this.btNext.Size = new System.Drawing.Size(90, 25);
			this.btNext.TabIndex = 2;
			this.btNext.Values.Text = "Dalej";
			this.btNext.Click += new System.EventHandler(this.btNext_Click);
			// 
			// btBack
			// 
			this.btBack.ControlCode = null;
			this.btBack.Enabled = false;
			this.btBack.Location = new System.Drawing.Point(595, 6);
			this.btBack.Name = "btBack";
			this.btBack.Size = new System.Drawing.Size(90, 25);
			this.btBack.TabIndex = 1;
			this.btBack.Values.Text = "Wstecz";
			this.btBack.Click += new System.EventHandler(this.btBack_Click);
			// 
			// btCancel
			// 
			this.btCancel.ControlCode = null;
			this.btCancel.Location = new System.Drawing.Point(3, 6);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(90, 25);
			this.btCancel.TabIndex = 0;
			this.btCancel.Values.Text = "Anuluj";
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// OnlineNewConfigurationWizzard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.kryptonPanel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OnlineNewConfigurationWizzard";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.StateCommon.Header.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.Text = "Pierwsza konfiguracja usług on-line";
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
			this.kryptonPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mnNavigator)).EndInit();
			this.mnNavigator.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pg1Beginning)).EndInit();
			this.pg1Beginning.ResumeLayout(false);
			this.pg1Beginning.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pg2Licensce)).EndInit();
			this.pg2Licensce.ResumeLayout(false);
			this.pg2Licensce.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pg3Verification)).EndInit();
			this.pg3Verification.ResumeLayout(false);
			this.pg3Verification.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbReqLocalInternet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbVerificationWarning)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbReqMP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbReqInternet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbReqGBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pg4Administrator)).EndInit();
			this.pg4Administrator.ResumeLayout(false);
			this.pg4Administrator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbMailStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pg5Notifications)).EndInit();
			this.pg5Notifications.ResumeLayout(false);
			this.pg5Notifications.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnHintSms)).EndInit();
			this.pnHintSms.ResumeLayout(false);
			this.pnHintSms.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
			this.kryptonPanel5.ResumeLayout(false);
			this.kryptonPanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnCellSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pg6Synchronization)).EndInit();
			this.pg6Synchronization.ResumeLayout(false);
			this.pg6Synchronization.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSynchStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSynchWarning)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pg7Schedule)).EndInit();
			this.pg7Schedule.ResumeLayout(false);
			this.pg7Schedule.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnScheduleHint)).EndInit();
			this.pnScheduleHint.ResumeLayout(false);
			this.pnScheduleHint.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
			this.kryptonPanel4.ResumeLayout(false);
			this.kryptonPanel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nvPlacowki)).EndInit();
			this.nvPlacowki.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pgHasPlacowki)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pgNoPlacowki)).EndInit();
			this.pgNoPlacowki.ResumeLayout(false);
			this.pgNoPlacowki.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbPlacWarning)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pg8End)).EndInit();
			this.pg8End.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnPlacSummaries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnPlacSummaryLabel)).EndInit();
			this.pnPlacSummaryLabel.ResumeLayout(false);
			this.pnPlacSummaryLabel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnCellSummaries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			this.kryptonPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnSteps)).EndInit();
			this.pnSteps.ResumeLayout(false);
			this.pnSteps.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnMainButtons)).EndInit();
			this.pnMainButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
