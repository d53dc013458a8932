/*
 * Represents a patient consultation: ids, start date, the speciality and recognition texts, and a
 * change-tracked list of attached documents. The file list loads lazily. The first read of
 * FilesList, FilesCount or IsChanged calls ConsultManager.GetFiles with the current ConsultID and
 * wraps the result in an AddRemoveList. ConsultID must therefore be set before any of those reads.
 * IsChanged joins the local flag with the list's own change state, while IsFileChanged reports
 * file changes without loading anything.
 */
using System.Collections.Generic;
using GabinetDAO.UIObjects.Patients;
using PatientDataManagers = GabinetDAO.PatientDataManagers;
using System;
using AlneLin.Data;

namespace GabinetDAO.UIObjects
{
	public class PatientConsultation
	{
		private int _consultsID;
		private AddRemoveList<PatientDocument> _filesList;
		private bool _isChanged;
		private string _path;
		private int _patientID;
		private string _recognition;
		private string _speciality;
		private DateTime _startDate;

		public PatientConsultation()
		{
			_filesList = null; // pobieramy tylko gdy wymagane
		}

		#region LIsty

		public AddRemoveList<PatientDocument> FilesList
		{
			get
			{
				if (_filesList == null)
				{
					// Loads on the first read only. A list set from outside is kept and never
					// reloaded.
					loadFiles();
				}
				return _filesList;
			}
			set { _filesList = value; }
		}

		public int FilesCount
		{
			// Reading the count loads the files if they are not loaded yet.
			get { return FilesList.CurrentList.Count; }
		}

		/// <summary>
		/// Uses the field directly and does not load, so it returns false until
		/// FilesList has been read or set.
		/// </summary>
		public bool IsFileChanged
		{
			get { return _filesList != null && _filesList.IsListChanged; }
		}
		#endregion


		#region Speciality


		public string Speciality
		{
			get { return _speciality; }
			set { _speciality = value; }
		}

		/// <summary>
		/// Write-only: decrypts the value into the same field that Speciality returns.
		/// </summary>
		public string SpecialityEncrypt
		{
			set { _speciality = ContextManager.DecryptString(value); }
		}
		#endregion

		#region Recognition


		public string Recognition
		{
			get { return _recognition; }
			set { _recognition = value; }
		}

		/// <summary>
		/// Write-only: decrypts into the field read by Recognition.
		/// </summary>
		public string RecognitionEncrypt
		{
			set { _recognition = ContextManager.DecryptString(value); }
		}
		#endregion

		public DateTime StartDate
		{
			get { return _startDate; }
			set { _startDate = value; }
		}

		public int PatientID
		{
			get { return _patientID; }
			set { _patientID = value; }
		}

		public int ConsultID
		{
			get { return _consultsID; }
			set { _consultsID = value; }
		}

		public bool IsChanged
		{
			// Reading IsChanged loads the files if needed, so it can reach the database and throw
			// when the load fails. For example, _isChanged false with an added file returns true.
			get { return _isChanged || FilesList.IsListChanged; }
			set { _isChanged = value; }
		}

		private void loadFiles()
		{
			// Uses ConsultID as it is at load time. Reading the list while it is still 0 loads the
			// files for id 0.
			List<PatientDocument> list = PatientDataManagers.ConsultManager.GetFiles(ConsultID);
			if (list == null)
			{
				// A null result from the manager becomes an exception, so FilesList never returns
				// null from a load.
				throw new Exception("Nie udało się pobrać listy plików");
			}
			FilesList = new AddRemoveList<PatientDocument>(list);
		}
	}
}
