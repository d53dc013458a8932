/*
 * Lets the user review and override two sets of five queue statistics for one evaluation, a stable
 * set and a not-stable set. loadData fills in missing user results from the computed data results,
 * puts the user values into the spinners, and shows the computed values on the buttons next to
 * them. Each button's Tag holds the matching list of queue items, which a click opens in a
 * preview. The patients grid is rebound whenever the stable radio button changes. On OK, readData
 * copies the spinners back into the user results and SaveEvaluation persists _data. The dialog
 * closes only if that save succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NfzMessages.Queues;
using renneMex.Controls.Dialogs;
using renneMex.Controls;
using GabinetDAO.DataManagers.Nfz;

namespace GabinetModule.UI.Dialogs.NFZ
{
	public partial class NfzQueueEvaluationDialog : UIBaseDialog
	{
		/// <summary>
		/// The evaluation being edited; readData writes the user's values back into its user
		/// results before the save.
		/// </summary>
		private NfzQueueEvaluation _data;
		private NfzCellQueue _queue;

		/// <summary>
		/// The OK handler is attached here, so the base dialog's OK button saves instead of just
		/// closing.
		/// </summary>
		public NfzQueueEvaluationDialog()
		{
			InitializeComponent();

            this.OnOKButtonClicked += new BaseDialog.OKButtonClicked(NfzQueueEvaluationDialog_OnOKButtonClicked);
		}

		/// <summary>
		/// Returns Abort if loading fails or anything throws; otherwise it returns the dialog's own
		/// result, which is OK only after a successful save. The using block disposes the dialog in
		/// every case.
		/// </summary>
		public static DialogResult ShowAddEditdialog(NfzQueueEvaluation ev, NfzCellQueue q)
		{
			try
			{
				using(NfzQueueEvaluationDialog dlg = new NfzQueueEvaluationDialog())
				{
					if (!dlg.loadData(ev, q))
						return DialogResult.Abort;

					// The statistics tab is always selected first, so the dialog opens there.
					dlg.defaultNavigator1.SelectedPage = dlg.statsPage;

					return dlg.ShowDialog();
				}
			}
			catch (Exception exc)
			{
				ControlsManager.CatchException(exc, "Wystąpił błąd programu");
				return DialogResult.Abort;
			}
		}

		/// <summary>
		/// Returns false after reporting the error, so the caller never shows a dialog that is only
		/// partly filled.
		/// </summary>
		private bool loadData(NfzQueueEvaluation ev, NfzCellQueue q)
		{
			try
			{
				_data = ev;
				_queue = q;
				
				// A null user result is seeded from the computed data result, so on first use the
				// spinners start at the computed values.
				if (_data.StableUserResult == null)
					_data.StableUserResult = new NfzQueueEvaluationResult()
						{
							PatientsCount = _data.StableDataResult.PatientsCount,
							WaitingRealTime = _data.StableDataResult.WaitingRealTime,
							WaitingRemovedMonth = _data.StableDataResult.WaitingRemovedMonth,
							WaitingVisitRemoved6Months = _data.StableDataResult.WaitingVisitRemoved6Months,
							WaitingVisitRemovedMonth = _data.StableDataResult.WaitingVisitRemovedMonth,
						};

				if (_data.NotStableUserResult == null)
					_data.NotStableUserResult = new NfzQueueEvaluationResult()
						{
							PatientsCount = _data.NotStableDataResult.PatientsCount,
							WaitingRealTime = _data.NotStableDataResult.WaitingRealTime,
							WaitingRemovedMonth = _data.NotStableDataResult.WaitingRemovedMonth,
							WaitingVisitRemoved6Months = _data.NotStableDataResult.WaitingVisitRemoved6Months,
							WaitingVisitRemovedMonth = _data.NotStableDataResult.WaitingVisitRemovedMonth,
						};
				
				// Spinner rows follow the labels, not the field order: row 4 is
				// WaitingVisitRemovedMonth and row 5 is WaitingVisitRemoved6Months.
				this.stable1NumericUpDown.Value = _data.StableUserResult.PatientsCount;
				this.stable2NumericUpDown.Value = _data.StableUserResult.WaitingRealTime;
				this.stable3NumericUpDown.Value = _data.StableUserResult.WaitingRemovedMonth;
				this.stable4NumericUpDown.Value = _data.StableUserResult.WaitingVisitRemovedMonth;
				this.stable5NumericUpDown.Value = _data.StableUserResult.WaitingVisitRemoved6Months;

				this.stableButton1.Text = string.Format("({0})", _data.StableDataResult.PatientsCount);
				this.stableButton2.Text = string.Format("({0})", _data.StableDataResult.WaitingRealTime);
				this.stableButton3.Text = string.Format("({0})", _data.StableDataResult.WaitingRemovedMonth);
				this.stableButton4.Text = string.Format("({0})", _data.StableDataResult.WaitingVisitRemovedMonth);
				this.stableButton5.Text = string.Format("({0})", _data.StableDataResult.WaitingVisitRemoved6Months);
				// Rows 1 and 2 share one patient list, so both buttons open the same preview.
				this.stableButton1.Tag = this.stableButton2.Tag = NfzQueuesManager.GetPatients(_data, _queue, true);
                this.stableButton3.Tag = NfzQueuesManager.GetWaitingRemovedMonth(_data, _queue, true);
                this.stableButton4.Tag = NfzQueuesManager.GetWaitingVisitRemovedMonth(_data, _queue, true);

                // For years after 2014 the fifth button previews the three-month list, matching
                // its label; earlier years use the six-month list. Either way, its caption and
                // spinner use WaitingVisitRemoved6Months.
                if (ev.Year > 2014)
                {
                    this.stableButton5.Tag = NfzQueuesManager.GetWaitingVisitRemoved3Months(_data, _queue, true);
                }
                else
                {
                    this.stableButton5.Tag = NfzQueuesManager.GetWaitingVisitRemoved6Months(_data, _queue, true);
                }

				this.nstable1NumericUpDown.Value = _data.NotStableUserResult.PatientsCount;
				this.nstable2NumericUpDown.Value = _data.NotStableUserResult.WaitingRealTime;
				this.nstable3NumericUpDown.Value = _data.NotStableUserResult.WaitingRemovedMonth;
				this.nstable4NumericUpDown.Value = _data.NotStableUserResult.WaitingVisitRemovedMonth;
				this.nstable5NumericUpDown.Value = _data.NotStableUserResult.WaitingVisitRemoved6Months;
				
				this.notStableButton1.Text = string.Format("({0})", _data.NotStableDataResult.PatientsCount);
				this.notStableButton2.Text = string.Format("({0})", _data.NotStableDataResult.WaitingRealTime);
				this.notStableButton3.Text = string.Format("({0})", _data.NotStableDataResult.WaitingRemovedMonth);
				this.notStableButton4.Text = string.Format("({0})", _data.NotStableDataResult.WaitingVisitRemovedMonth);
				this.notStableButton5.Text = string.Format("({0})", _data.NotStableDataResult.WaitingVisitRemoved6Months);
				this.notStableButton1.Tag = this.notStableButton2.Tag = NfzQueuesManager.GetPatients(_data, _queue, false);
                this.notStableButton3.Tag = NfzQueuesManager.GetWaitingRemovedMonth(_data, _queue, false);
                this.notStableButton4.Tag = NfzQueuesManager.GetWaitingVisitRemovedMonth(_data, _queue, false);

                if (ev.Year > 2014)
                {
                    this.notStableButton5.Tag = NfzQueuesManager.GetWaitingVisitRemoved3Months(_data, _queue, false);
                }
                else
                {
                    this.notStableButton5.Tag = NfzQueuesManager.GetWaitingVisitRemoved6Months(_data, _queue, false);
                }

				bindItems();

				return true;
			}
			catch (Exception exc)
			{
				ControlsManager.CatchException(exc, "Wystąpił błąd podczas pobierania danych");
				return false;
			}
		}

		/// <summary>
		/// All ten buttons share this handler; the sender's Tag, set in loadData, chooses the list
		/// that is shown.
		/// </summary>
		private void stableButton_Click(object sender, EventArgs e)
		{
				try
				{
                    NfzQueueTermsPreview.ShowPreviewDialog((List<NfzQueueItem>)((Control)sender).Tag);
				}
				catch (Exception exc)
				{
					ControlsManager.CatchException(exc, "Wystąpił błąd podczas wyświetlania danych");
				}

		}

		/// <summary>
		/// Runs on OK: validate, copy the spinner values into _data, then save.
		/// </summary>
		private void NfzQueueEvaluationDialog_OnOKButtonClicked()
		{
			try
			{
	            if (!validate())
	                return;

				this.readData();
				// If the save fails the dialog stays open with the entered values, so the user can
				// retry or cancel.
				if (!NfzQueuesManager.SaveEvaluation(_data))
				{
					MpMessageBox.ShowError("Wystąpił błąd podczas zapisywania danych");
					return;
				}

				DialogResult = DialogResult.OK;
				this.Close();
			}
			catch (Exception exc)
			{
                ControlsManager.CatchException(exc, "Wystąpił błąd podczas zapisywania danych");
            }
		}

		/// <summary>
		/// Accepts any input; the spinners' 10000 maximum is the only limit on entered values.
		/// </summary>
		private bool validate()
		{
			return true;
		}

		private void readData()
		{
			// The decimal values are cast to int, which drops any fraction.
			_data.StableUserResult.PatientsCount = (int) this.stable1NumericUpDown.Value;
			_data.StableUserResult.WaitingRealTime = (int) this.stable2NumericUpDown.Value;
			_data.StableUserResult.WaitingRemovedMonth = (int) this.stable3NumericUpDown.Value;
			_data.StableUserResult.WaitingVisitRemovedMonth = (int) this.stable4NumericUpDown.Value;
			_data.StableUserResult.WaitingVisitRemoved6Months = (int) this.stable5NumericUpDown.Value;

			_data.NotStableUserResult.PatientsCount = (int) this.nstable1NumericUpDown.Value;
			_data.NotStableUserResult.WaitingRealTime = (int) this.nstable2NumericUpDown.Value;
			_data.NotStableUserResult.WaitingRemovedMonth = (int) this.nstable3NumericUpDown.Value;
			_data.NotStableUserResult.WaitingVisitRemovedMonth = (int) this.nstable4NumericUpDown.Value;
			_data.NotStableUserResult.WaitingVisitRemoved6Months = (int) this.nstable5NumericUpDown.Value;
		}

		/// <summary>
		/// Only rbStable is wired; bindItems reads its Checked state, so one handler covers both
		/// choices.
		/// </summary>
		private void rbStable_CheckedChanged(object sender, EventArgs e)
		{
			bindItems();
		}

		private void bindItems()
		{
			// Checked true lists stable cases; false lists the other group, matching the rbUrgent
			// option.
			List<NfzQueueItem> items = NfzQueuesManager.GetPatients(_data, _queue, this.rbStable.Checked);
			this.itemsDataGridView.DataSource = items;
		}
	}
}
