using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects.Dictionaries;
using SelteTix;
namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
	/// <summary>
	/// Keeps one static list of active diseases, sorted by name, shared by all callers. There is no
	/// lock, so two threads may both load it at once.
	/// </summary>
	public class DiseasesManager
	{
		#region query implementations

		/// <summary>
		/// Returns all chronic diseases from SQL db.
		/// </summary>
		/// <returns></returns>
		public static List<Disease> GetAllChronic()
		{
			try
			{
				// If CacheData fails it only logs, so _diseases stays null and the next line
				// throws; that is caught and null comes back.
				if (_diseases == null)
					CacheData();
				// PersistentType of null is kept too, so a disease counts as chronic unless its
				// type is exactly zero. The list is a new copy, so callers can't alter the cache
				// through it.
				return _diseases.Where(c => c.PersistentType != 0 || c.PersistentType == null).ToList();

			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "Error in DiseasesManager.GetAll()");
				return null;
			}
		}

		#endregion

		private static List<Disease> _diseases;

		#region method implementations
		/// <summary>
		/// Returns casted List of Disease.
		/// </summary>
		/// <returns></returns>
		public static List<Disease> GetAll()
		{
			try
			{
				if (_diseases == null)
					CacheData();
				// Returns the cached list itself, not a copy, so changes made by a caller are seen
				// by every later caller.
				return _diseases;
			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "Error in DiseasesManager.GetAll()");
				return null;
			}
		}
		/// <summary>
		/// Caches data in List.
		/// </summary>
		public static void CacheData()
		{
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    var q = context.diseases.Where(d => d.active).OrderBy(d => d.name);
                    // Replaces the cache only when the query succeeds; on failure the earlier
                    // value, or null, is left as it was.
                    _diseases = q.Select(d => new Disease
                        {
                            DiseaseID = d.disease_id,
                            Name = d.name,
                            PersistentType = d.persistent_type
                        }).ToList();
                }
            }
            catch (Exception ex)
            {
				SelteTix.SelteTix.LogError(ex, "Error in DiseasesManager.CacheData()");
            }
		}

		public static void ClearData()
		{
			if (_diseases != null)
			{
				_diseases = null;
			}
		}

		#endregion

		#region disease IDs (not disease objects)

		/// <summary>
		/// This is separate from _diseases and ClearData does not reset it, so it keeps its first
		/// load until the process restarts.
		/// </summary>
		private static List<short> _ids;

		/// <summary>
		/// Gets the list of short ids of all active Diseases
		/// </summary>
		/// <returns></returns>
		public static List<short> GetAllIds()
		{
			try
			{
				if (_ids == null)
				{
					using (var context = ContextManager.GetContext())
					{
						_ids = context.diseases.Where(i => i.active).Select(i => i.disease_id).ToList();
					}
				}
				return _ids;
			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "Error in DiseasesManager.GetByIds()");
				return null;
			}
		}

		/// <summary>
		/// Returns the list of diseases that have their ID within ints.
		/// </summary>
		/// <param name="ints"></param>
		/// <returns></returns>
		public static List<Disease> GetByIds(List<short> ints)
		{
			try
			{
				if (_diseases == null)
					CacheData();

				// Throws on a null ints, which is logged and returns null. Ids not present are
				// skipped, and the result follows the cache's name order.
				return _diseases.Where(d => ints.Contains(d.DiseaseID)).ToList();
			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "Error in DiseasesManager.GetByIds()");
				return null;
			}
		}

		#endregion

		#region single result search

		/// <summary>
		/// Returns the the diseases with the specified ID.
		/// </summary>
		/// <param name="p"></param>
		/// <param name="entity"></param>
		/// <returns></returns>
		internal static GabinetDB.diseases GetById(int p, GabinetDB.gabonetEntities entity)
		{
			try
			{
				// First throws when no row has that id; the exception is logged and null is
				// returned.
				return entity.diseases.Where(d => d.disease_id == p).First();
			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, String.Format("Error in DiseasesManager.GetByID, id = {0}", p));
				return null;
			}
		}

		/// <summary>
		/// Returns the the diseases with the specified ID.
		/// </summary>
		/// <param name="p"></param>
		/// <returns></returns>
		public static Disease GetById(int p)
		{
			try
			{
				if (_diseases == null)
					CacheData();
				// Gives null when the id isn't cached, but load or query failures are rethrown
				// instead of returned as null.
				return _diseases.Where(d => d.DiseaseID == p).FirstOrDefault();
			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, String.Format("Error in DiseasesManager.GetByID, id = {0}", p));
				throw;
			}
		}

		#endregion
	}
}
