/*
 * Checks an incoming NFZ confirmation of declarations against the database records for one
 * contract, shows the findings in a dialog, and flags the confirmed declarations that the import
 * should skip. ValidateConfirmation drives the whole flow. It stores the confirmation and contract
 * in fields, then calls the steps in a fixed order, because getData fills dbData, declsSent and
 * declsConfirmed, which the later steps read. General findings collect in vResults, and
 * per-declaration findings go into each loaded declaration's ValidationResults. When the user
 * accepts the dialog, setIgnore writes the Ignored flag on every declaration in the confirmation.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using AlneLin.Data;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.Common;
using GabinetModule.UI.Dialogs.NFZ.Confirmations;
using GabinetDB;
using NfzMessages.Declarations;
using NfzMessages.Commons;
using NfzMessages.Contracts;

namespace NfzMessages.Validators
{
	internal class DeclarationValidator
	{
		/// <summary>
		/// Filled by getData with the stored messages matching the confirmation; validateHeader and
		/// LoadDeclarations read its Messages.
		/// </summary>
		NfzDeclarationMessageToConfirm dbData = new NfzDeclarationMessageToConfirm();

		/// <summary>
		/// IDs of declarations recorded as sent in the matched messages (second result set);
		/// declsConfirmed holds IDs already confirmed (third result set).
		/// </summary>
		List<Int64> declsSent = new List<Int64>();		
		List<Int64> declsConfirmed = new List<Int64>();
		/// <summary>
		/// Replaced as a whole by LoadDeclarations; checkConfirmed, checkSent and checkIfHasProblem
		/// then add warnings to its entries.
		/// </summary>
		AdvancedList<NfzDeclarationData> declarationsValidateList = new AdvancedList<NfzDeclarationData>();
		public AdvancedList<NfzDeclarationData> DeclarationsValidateList 
		{ 
			get 
			{
				return declarationsValidateList;
			}
			set
			{
				declarationsValidateList = value;
			} 
		}

		public List<ValidationResult> vResults;
		public NfzDeclarationsConfirmResult data;
		private NfzContractInDB contract;
		private NfzDeclarationsData _declarationsData;

		/// <summary>
		/// A mismatch between the contract code in the confirmation and the given contract adds an
		/// error to vResults.
		/// </summary>
		private bool validateContract()
		{			
			if(data.ContractCode != contract.Code)
			{
				vResults.Add(new ValidationResult()
				{
					LevelResult = ValidationResult.Level.Error,
					Message = string.Format("Umowa {0} nie istnieje w systemie",
					data.ContractCode),
				});
				return false;
			}
			return true;
		}

		/// <summary>
		/// An installation ID mismatch is only a warning and checking goes on; for a P_DEK header,
		/// any stored message whose type code isn't DEKL is an error. With no stored messages, Any
		/// returns false, so nothing is added here.
		/// </summary>
		private bool validateHeader()
		{
			if(data.Header.Header.Institute.InstalationId!=contract.CommunicationSetting.InstalationID)
			{
				vResults.Add(new ValidationResult()
				{
					LevelResult = ValidationResult.Level.Warning,
					Message = string.Format("NR instalacji \"{0}\" nie jest zgodny z twoją instalacja ", data.Header.Header.Institute.InstalationId),				
				});
			}
			if(data.Header.Header.Type == "P_DEK")
			{
				if(dbData.Messages.Any(m => m.MessageTypeCode != "DEKL"))
				{
					vResults.Add(new ValidationResult()
					{
						LevelResult = ValidationResult.Level.Error,
						Message = "Niezgodność typu komunikatu"
					});
					return false;
				}
			}
			return true;
		}

		private void getData()
		{
			using(SqlConnection conn = NfzContextManager.GetConnection())
			{
				using(SqlCommand comm = new SqlCommand("usp_getDeclarationsToMessageValidation",conn))
				{
					comm.CommandType = System.Data.CommandType.StoredProcedure;
					// The receiver message ID from the confirmation's header is used to look up
					// the message originally sent.
					comm.Parameters.AddWithValue("messageID",data.Header.Header.ReceiverMessageId);					
					comm.Parameters.AddWithValue("contractID",contract.ID);
					using(SqlDataReader reader = comm.ExecuteReader())
					{
						// The collections are recreated before reading, so dbData holds only the
						// rows from this call.
						dbData.Declarations = new Dictionary<int, List<long>>();
						dbData.Messages = new List<NfzDeclarationMessageToConfirm.NfzMessagesData>();
						dbData.MessageId = data.MessageId;
						while(reader.Read())
						{
							NfzDeclarationMessageToConfirm.NfzMessagesData msgData = new NfzDeclarationMessageToConfirm.NfzMessagesData();
							msgData.DeclSetMessageId = reader.GetInt32Value("NFZDECLSETMESSAGEID");
							msgData.MessageId = reader.GetInt32Value("NFZMESSAGEID");
							msgData.Status = (NfzMessageBase.NfzMessageStatus)reader.GetInt32Value("STATUS");
							msgData.Type = NfzDeclarationBase.GetType(reader.GetStringValue("DECLTYPE"));
							msgData.MessageTypeCode = reader.GetStringValue("TYPECODE");
							msgData.CustomId = reader.GetInt32Value("IDMONTHYEAR");
							msgData.Generated = reader.GetDateTimeValue("GENERATED");
							dbData.Messages.Add(msgData);
						}

						// A missing message is recorded as an error rather than thrown. With no
						// messages, LoadDeclarations loads nothing, so the per-declaration checks
						// have nothing to mark.
						if(dbData.Messages.Count() == 0)
						{
							vResults.Add(new ValidationResult()
							{
								LevelResult = ValidationResult.Level.Error,
								Message = "Brak potwierdzanego komunikatu"
							});
						}
						
						reader.NextResult();

						while(reader.Read())
						{
							int declSetID = reader.GetInt32Value("DECLSETID");
							// Groups IDs by set: rows (5,101), (5,102) and (7,103) give
							// {5:[101,102], 7:[103]} and declsSent [101,102,103].
							if(!dbData.Declarations.ContainsKey(declSetID)){
								dbData.Declarations.Add(declSetID,new List<long>());
							}
							dbData.Declarations[declSetID].Add(reader.GetInt64Value("DECLARATIONID"));
							declsSent.Add(reader.GetInt64Value("DECLARATIONID"));							
						}

						reader.NextResult();

						while(reader.Read())
						{
							declsConfirmed.Add(reader.GetInt64Value("DECLARATIONID"));
						}
					}
				}
			}
		}

		private List<Int64> getNewIdList()
		{
			List<Int64> newIDList = new List<Int64>();
			data.Declarations.ForEach(delegate(NfzConfirmDeclarations declsSet)
			{
				declsSet.Declarations.ForEach(decl => 
				{
					newIDList.Add(decl.DeclarationId);
				});
			});
			declsSent.ForEach(id => 
			{
				newIDList.Remove(id);
			});
			return newIDList;
		}

		
		private List<NfzConfirmDeclaration>getNewDeclsList()
		{
			List<NfzConfirmDeclaration> newDeclsList = new List<NfzConfirmDeclaration>();
			foreach(NfzConfirmDeclarations declsSet in data.Declarations)
			{
				foreach(NfzConfirmDeclaration decl in declsSet.Declarations)
				{
					if(!declsSent.Contains(decl.DeclarationId))
					{
						newDeclsList.Add(decl);
					}
				}
			}
			return newDeclsList;
		}

		private List<NfzConfirmDeclaration> getProblemDeclsList()
		{
			List<NfzConfirmDeclaration> problemDeclsList = new List<NfzConfirmDeclaration>();
			foreach(NfzConfirmDeclarations declsSet in data.Declarations)
			{
				foreach(NfzConfirmDeclaration decl in declsSet.Declarations)
				{
					if(decl.Error != null)
					{
						problemDeclsList.Add(decl);
					}
				}
			}
			return problemDeclsList;
		}

		private List<Int64> getLackingIdList()
		{
			List<Int64> lackIDList = declsSent.Select(item => item).ToList<Int64>();			
			data.Declarations.ForEach(delegate(NfzConfirmDeclarations declsSet)
			{
				declsSet.Declarations.ForEach(decl => 
				{
					lackIDList.Remove(decl.DeclarationId);
				});
			});
			return lackIDList;
		}

		/// <summary>
		/// Copies the NFZ error description of each erroneous declaration onto the matching loaded
		/// declaration as a warning, and adds one general warning if any was found.
		/// </summary>
		private void checkIfHasProblem()
		{
			bool hasProblem = false;
			foreach(var declSet in data.Declarations)
			{
				foreach(var declaration in declSet.Declarations)
				{
					if(declaration.Error != null)
					{
						hasProblem = true;
						// A declaration that LoadDeclarations did not load has no entry to annotate,
						// so only the general warning below covers it.
						var decl = declarationsValidateList.Where(d=>d.Id == declaration.DeclarationId).FirstOrDefault();
						if(decl != null)
							decl.ValidationResults.Add(new ValidationResult()
							{
								LevelResult = ValidationResult.Level.Warning,
								Message = declaration.Error.Description
							});
					}
				}
			}
			if(hasProblem)
			{
				vResults.Add(new ValidationResult()
				{
					LevelResult = ValidationResult.Level.Warning,
					Message = "Niektóre z deklaracji zostały sklasyfikowane przez NFZ jako błędne."
				});
			}
		}

		/// <summary>
		/// Each loaded declaration absent from declsSent gets a warning; setIgnore later marks such
		/// declarations in the confirmation as ignored.
		/// </summary>
		private void checkSent()
		{
			bool missingDecl = false;
			foreach(NfzDeclarationData d in declarationsValidateList)
			{
				if(!declsSent.Contains(d.Id))
				{
					missingDecl = true;
					d.ValidationResults.Add(new ValidationResult()
					{
						LevelResult = ValidationResult.Level.Warning,
						Message = "Ta deklaracja nie została wysłana z eMPendium."
					});
				}
			}
			if(missingDecl)
			{
				vResults.Add(new ValidationResult()
				{
					LevelResult = ValidationResult.Level.Warning,
					Message = "Niektóre z importowanych deklaracji nie były wysyłane z eMPendium. Zostaną one pominięte podczas importu."
				});
			}
		}

		
		/// <summary>
		/// Each loaded declaration found in declsConfirmed gets a warning, plus one general warning
		/// if there was at least one.
		/// </summary>
		private void checkConfirmed()
		{
			bool decConfirmed = false;
			foreach(NfzDeclarationData d in declarationsValidateList)
			{
				if(declsConfirmed.Contains(d.Id))
				{
					d.ValidationResults.Add(new ValidationResult()
					{
						LevelResult = ValidationResult.Level.Warning,
						Message = "Ta deklaracja została juz zatwierdzona. "
					});
					decConfirmed = true;
				}
			}
			if(decConfirmed)
			{
				vResults.Add(new ValidationResult()
				{
					LevelResult = ValidationResult.Level.Warning,
					Message = "Niektóre z deklaracji są już zatwierdzone. Zostaną one pominięte podczas importu."
				});
			}

		}


		/// <summary>
		/// The first fetched batch becomes _declarationsData. Later batches are merged into it key
		/// by key, creating missing keys, and their DeclarationsSpec entries are appended. In
		/// parallel, decls flattens every grouped and spec declaration into one list.
		/// </summary>
		private void LoadDeclarations()
		{
			List<NfzDeclarationData> decls = new List<NfzDeclarationData>();
			// Two messages of one type and one of another give two calls, for the confirmation's
			// year and month.
			foreach(var msgType in dbData.Messages.Select(m => m.Type).Distinct())
			{

				var typeData = DataReaders.GetDeclarationsData(GabinetCurrent.CurrentInstituteID, msgType ,data.Year ,data.Month, contract ,-1);
				if(_declarationsData == null)
				{
					_declarationsData = typeData;
				}
				else
				{
					foreach(var item in typeData.Declarations)
					{
						if(!_declarationsData.Declarations.ContainsKey(item.Key))
							_declarationsData.Declarations.Add(item.Key, new List<NfzDeclarationData>());
						_declarationsData.Declarations[item.Key].AddRange(item.Value);
					}
					_declarationsData.DeclarationsSpec.AddRange(typeData.DeclarationsSpec);
				}
				foreach(var item in typeData.Declarations)
				{
					decls.AddRange(item.Value);
				}
				decls.AddRange(typeData.DeclarationsSpec);
			}
			// A flat list lets the checks scan every declaration regardless of grouping or type.
			declarationsValidateList = new AdvancedList<NfzDeclarationData>(decls);
		}

		/// <summary>
		/// Returns true only when the user closes the dialog with OK. Any exception is reported
		/// through ControlsManager, and the method then returns false.
		/// </summary>
		public bool ValidateConfirmation(NfzDeclarationsConfirmResult _data,NfzContractInDB _contract)
		{
			NFZDeclarationValidationDialog dialog = new NFZDeclarationValidationDialog();
			vResults = new List<ValidationResult>();
			data = _data;
			contract = _contract;
			try
			{
				// Their boolean results are not checked; what they find reaches the user only
				// through vResults shown in the dialog.
				validateContract();
				getData();
				validateHeader();
				// Loads one batch per declaration type of the stored messages and gathers them all
				// into _declarationsData, the object handed to the dialog.
				LoadDeclarations();
				checkConfirmed();
				checkSent();
				checkIfHasProblem();
					
				// When nothing was loaded, an empty data object is still created to carry vResults
				// to the dialog.
				if(_declarationsData == null)
				{
					_declarationsData = new NfzDeclarationsData();
				}
				_declarationsData.ValidationResults = vResults;
				dialog.DeclarationsData = _declarationsData;

				// setIgnore runs only on OK, so cancelling leaves every Ignored flag as it was.
				if(dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					setIgnore();
					return true;
				}
				return false;
			}
			catch(Exception ex)
			{
				ControlsManager.CatchException(ex, "Wystąpił błąd podczas walidacji danych");
				return false;
			}
		}

		/// <summary>
		/// A declaration is ignored when it is already confirmed or was never sent. For example,
		/// with sent [101,102] and confirmed [102], a confirmation listing 101, 102 and 104 gives
		/// 101 false, 102 true and 104 true.
		/// </summary>
		void setIgnore()
		{
			foreach(var d in data.Declarations)
			{
				foreach(var decl in d.Declarations)
				{
					if(declsConfirmed.Contains(decl.DeclarationId) || !declsSent.Contains(decl.DeclarationId))
					{
						decl.Ignored = true;
					}
					else
					{
						decl.Ignored = false;
					}
				}
			}
		}
	}
}
