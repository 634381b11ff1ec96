using System;
using System.Collections.Generic;
using System.Linq;
using dalteTra.Logic.Localization;
using System.Web;
using System.Web.Caching;

namespace dalteTra.Logic.Localization
{
    /// <summary>
    /// Cache based on application runtime cache.
    /// </summary>
    public class LocalizationCache
    {

        /// <summary>
        /// Gets a dictionary of instances by culture.
        /// </summary>
        private static Dictionary<int, Localization> _cultures
        {
            // Reads through HttpRuntime.Cache but inserts through HttpContext.Current.Cache, so
            // the first access needs a request context. Creating the dictionary is not locked, so
            // two first callers may each insert one and the last insert wins.
            get
            {
                var _cache = HttpRuntime.Cache[_cacheKey] as Dictionary<int, Localization>;
                if (_cache == null)
                {
                    _cache = new Dictionary<int, Localization>();
                    // Absolute expiry of _expMin minutes: the whole dictionary is dropped 20
                    // minutes after creation, regardless of use, and every culture is reloaded
                    // afterwards.
                    HttpContext.Current.Cache.Insert(_cacheKey, _cache,
                        null, DateTime.Now.AddMinutes(_expMin),
                        System.Web.Caching.Cache.NoSlidingExpiration,
                        CacheItemPriority.Normal, null);
                }

                return _cache;
            }
        }

        /// <summary>
        /// Cache expiration minutes.
        /// </summary>
        private static int _expMin = 20;

        /// <summary>
        /// Cache key die to application schema.
        /// </summary>
        private static string _cacheKey = "BralaLiaLocalize"; 

        /// <summary>
        /// Only text to displat when no localization was fount.
        /// </summary>
        public static string No_Localization = "[no localization]";

        /// <summary>
        /// Fetch localization from cache glucing by culture id.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Localization LocsByCultureId(int id)
        {
            Localization _retVal = null;
            // A missing id leaves _retVal null, which callers treat as not yet loaded.
            _cultures.TryGetValue(id, out _retVal);
            return _retVal;
        }

        /// <summary>
        /// Locale collection.
        /// </summary>
        /// <param name="cultureId"></param>
        /// <param name="localization"></param>
        public static void AddLocalization(int cultureId, Localization localization)
        {
            // Replaces an existing entry rather than throwing on a duplicate key. Dictionary
            // writes are not thread safe, so this relies on Localization.Get calling it under its
            // lock.
            if (_cultures.ContainsKey(cultureId)) _cultures[cultureId] = localization;
            else _cultures.Add(cultureId, localization);
        }
    }
}
