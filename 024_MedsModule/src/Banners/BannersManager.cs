/*
 * Keeps one shared, lazily loaded banner list: once SetManager supplies a manager, reading Banners
 * fetches and caches its banners, logging any fetch error.
 */
using System;
using MedsModule.MedsManagers;
using System.Collections.Generic; 

namespace MedsModule.Banners {
	public class BannersManager {
		private List<Banner> _banners;
		private int _sponsorId;
		private IMedsManager _manager;

		private static BannersManager _instance;

		private BannersManager() { }

		private void CacheBanners() {
			try {
				if(_manager == null) { return; }
				_banners = _manager.GetBanners();
			} catch(Exception eX) {
				SelteTix.SelteTix.LogError(eX, "Error in BannersManager.CacheBanners");
			}
		}

		public static List<Banner> Banners {
			get {
				if(Instance._banners == null) { Instance.CacheBanners(); }
				// While the cache is null, each read retries and returns a new, unstored empty
				// list.
				return Instance._banners == null
					? new List<Banner>()
					: Instance._banners;
			}
			// Assigning null makes the next read fetch again.
			set { Instance._banners = value; }
		}

		private static BannersManager Instance {
			get { return _instance ?? (_instance = new BannersManager()); }
		}

		public static void SetManager(IMedsManager man) { Instance._manager = man; }
	}
}
