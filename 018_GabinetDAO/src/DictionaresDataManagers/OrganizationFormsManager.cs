/*
 * Keeps a lazily loaded, process-wide list of active organization forms read from the database and
 * answers lookups by code or ID from that list. GetAll fills the cache through CacheData on first
 * use, and ClearData forces the next GetAll to reload it. A separate internal lookup queries a
 * caller-supplied context directly. Every failure is logged and turned into a null result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDB;

namespace GabinetDAO.DictionaresDataManagers
{
	public class OrganizationFormsManager
	{
		/// <summary>
		/// Null means not loaded yet or last load failed; it is shared by all callers.
		/// </summary>
		private static List<OrganizationForm> _organiozationForms;

		public static OrganizationForm GetByCode(string code)
		{
			try
			{
				// The match uses string Equals, so it is case-sensitive; a null cache throws
				// inside the try and yields null.
				IEnumerable<OrganizationForm> result = GetAll().Where<OrganizationForm>(o => o.Code.Equals(code));

				if (result.Count() == 0)
				{
					return null;
				}
				else
				{
					return result.First();
				}
			}
			catch (Exception e)
			{
				SelteTix.SelteTix.LogError(e, "Error in OrganizationFormsManager.GetByCode()");
				return null;
			}
		}

		public static OrganizationForm GetByID(short id)
		{
			try
			{
				// Non-positive IDs return null without touching the cache.
				if (id <= 0)
				{
					return null;
				}
				IEnumerable<OrganizationForm> result = GetAll().Where(o => o.OrganizationFormID == id);

				if (result.Count() == 0)
				{
					return null;
				}
				else
				{
					return result.First();
				}
			}
			catch (Exception e)
			{
				SelteTix.SelteTix.LogError(e, "Error in OrganizationFormsManager.GetByCode()");
				return null;
			}
		}

		internal static organization_form GetByCode(string code, gabonetEntities entity)
		{
			organization_form result;
			try
			{
				// Searches all rows, inactive included; First throws on no match, so a missing
				// code ends as null.
				result = entity.organization_form.Where<organization_form>(o => o.code == code).First();
			}
			catch (Exception e)
			{
				SelteTix.SelteTix.LogError(e, "Error in OrganizationFormsManager.GetByCode()");
				result = null;
			}
			return result;
		}

		public static List<OrganizationForm> GetAll()
		{
			try
			{
				// After a failed load the field stays null, so each call retries CacheData.
				if (_organiozationForms == null)
				{
					CacheData();
				}
				return _organiozationForms;
			}
			catch (Exception e)
			{
				SelteTix.SelteTix.LogError(e, "Error in OrganizationFormsManager.GetAll()");
				return null;
			}
		}

		public static void ClearData()
		{
			if (_organiozationForms != null)
			{
				_organiozationForms = null;
			}
		}

		public static void CacheData()
		{
			try
			{
				using (gabonetEntities context = ContextManager.GetContext())
				{
					// Only active rows are cached, so inactive forms cannot be found by the public
					// lookups.
					IQueryable<organization_form> organizationForms = context.organization_form.Where(o => o.active);

					_organiozationForms = organizationForms.Select(o => new OrganizationForm()
					{
						Code = o.code,
						Name = o.name,
						OrganizationFormID = o.organization_form_id,
						Type = o.type
					}).ToList();
				}
			}
			catch (Exception e)
			{
				SelteTix.SelteTix.LogError(e, "Error in OrganizationFormManager.CacheData()");
			}
		}
	}
}
