/*
 * Describes one queue: its row id, text queue id, the procedure or cell it belongs to, whether it
 * is for stable or urgent cases, and when it was initialized. The display name is built on first
 * read. A non-negative ProcedureId makes it a procedure queue whose name comes from
 * NfzProceduresForQueuesManager. Otherwise the name comes from CellsManager using CellId. Once
 * built, the name is cached in _name.
 */
using System;
using NfzMessages.Queues;
using GabinetDAO.UIObjects.UnitData;
using AlneLin.Data;
using System.Data.SqlClient;

namespace GabinetDAO.UIObjects.Nfz
{
  public class NfzQueue
  {
    private int _id;
    private int _procedureId;
    private string _queueId;
    private bool _forStable;
    private int _cellId;
    private DateTime _queueInitialized;


    public int ProcedureId
    {
      get { return _procedureId; }
      set { _procedureId = value; }
    }

    public int Id
    {
      get { return _id; }
      set { _id = value; }
    }

    public string QueueId
    {
      get { return _queueId; }
      set { _queueId = value; }
    }
    public int CellId
    {
      get { return _cellId; }
      set { _cellId = value; }
    }
    public string StableAsText
    {
      get
      {
        // Returns a fixed Polish label for stable cases when ForStable is true, and the label for
        // urgent cases otherwise.
        if (_forStable)
        {
          return "przypadki stabilne";
        }
        else
        {
          return "przypadki pilne";
        }
      }
    }

    public string NameForCombo
    {
      // Formats Name with "{0}", so reading it runs the same lazy lookup as Name.
      get { return string.Format("{0}", Name); }
    }

    public bool ForStable
    {
      get { return _forStable; }
      set { _forStable = value; }
    }

    public DateTime QueueInitialized
    {
      get { return _queueInitialized; }
      set { _queueInitialized = value; }
    }

    private string _name = string.Empty;
    public string Name
    {
      get
      {
        // The name is built only while _name is empty. After that, changes to ProcedureId or
        // CellId do not rebuild it.
        if (string.IsNullOrEmpty(_name))
        {
          // Zero counts as a procedure id. For example, ProcedureId -1 with CellId 5 names the
          // queue after cell 5.
          if (ProcedureId >= 0)
          {
            var proc = DataManagers.Nfz.NfzProceduresForQueuesManager.GetById(_procedureId);
            _name = string.Format("Kolejka do procedury {0}", proc.Name);
          }
          else
          {
            var cell = DataManagers.UnitDataManager.CellsManager.GetCellBaseByID(_cellId);
            _name = string.Format("Kolejka do komórki {0}", cell.Name);
          }
        }
        return _name;
      }
    }
  }
}
