/*
 * Looks up address parts (region, district, city, town and street) in a KLADR SQL database through
 * typed table adapters, and returns each match as an addressItem. A search by name goes through a
 * private Find* method, which normalises the name and fills a fresh kladrDataSet.
 * FindAddressTemplate then turns a single-row result into name, socr and code. A lookup by code
 * fills the dataset and reads the row in one method. Each query opens its own SqlConnection from
 * SqlConnectionString. All exceptions are swallowed, so callers get empty strings instead of
 * errors.
 */
using System;
using System.Text;
using KLADR.kladrDataSetTableAdapters;

namespace KLADR
{
    class AccessKladr
    {
        public AccessKladr()
        {
            // The default comes from application settings. Callers can replace it through
            // SqlConnectionString before any lookup, because every query reads the property when
            // it builds its connection.
            SqlConnectionString = global::KLADR.Properties.Settings.Default.kladrConnectionString;
        }

        public string SqlConnectionString { get; set; }

        /// <summary>
        /// Converts a filled dataset into an addressItem. Only an exact single match fills name,
        /// socr and code. With zero or several rows they stay empty, but ds is still attached so
        /// the caller can inspect the candidates. The kladr table is checked before street, so if
        /// both tables held one row, the kladr row would win.
        /// </summary>
        private addressItem FindAddressTemplate(kladrDataSet ds)
        {
            addressItem result = new addressItem { name = "", code = "", socr = "", ds = ds };

            try
            {
                // по ds можно определить, где определена строка -- в бд kladr
                // или в бд street
                if (ds.kladr.Rows.Count == 1)
                {
                    kladrDataSet.kladrRow row = ds.kladr.Rows[0] as kladrDataSet.kladrRow;
                    result.name = row.name.Trim();
                    // socr is uppercased the same way as the search names, while code is copied
                    // unchanged.
                    result.socr = row.socr.Trim().ToUpper();
                    result.code = row.code;
                    return result;
                }

                if (ds.street.Rows.Count == 1)
                {
                    kladrDataSet.streetRow row = ds.street.Rows[0] as kladrDataSet.streetRow;
                    result.name = row.name.Trim();
                    result.socr = row.socr.Trim().ToUpper();
                    result.code = row.code;
                    return result;
                }
            }
            catch (Exception)
            {
            }

            // Reached when there is no unique match or when an exception was thrown. In the second
            // case, fields assigned before the failure keep their values.
            return result;
        }

        private kladrDataSet FindRegion(string regionName)
        {
            kladrDataSet result = new kladrDataSet();

            try
            {
                // Trims, uppercases and appends '%', so " Moscow " becomes "MOSCOW%". When the
                // adapter query compares with LIKE, this matches every name that starts with the
                // text. A null name throws here, the exception is caught, and an empty dataset is
                // returned.
                regionName = new StringBuilder(regionName.Trim().ToUpper()).Append("%").ToString();

                kladrTableAdapter ta = new kladrTableAdapter();
                // Each lookup builds a new connection from the current SqlConnectionString instead
                // of using the adapter's own connection.
                ta.Connection = new System.Data.SqlClient.SqlConnection(SqlConnectionString);
                ta.FillRegionByName(result.kladr, regionName);
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Returns an item with empty fields when no region matches the prefix, or when a short
        /// prefix matches more than one region.
        /// </summary>
        public addressItem FindRegionAddress(string regionName)
        {
            return FindAddressTemplate(FindRegion(regionName));
        }

        /// <summary>
        /// Uses the same normalisation as FindRegion. The district is searched within regionCode,
        /// which is passed through without trimming or checks.
        /// </summary>
        private kladrDataSet FindDistrict(string regionCode, string districtName)
        {
            kladrDataSet result = new kladrDataSet();

            try
            {
                districtName = new StringBuilder(districtName.Trim().ToUpper()).Append("%").ToString();

                kladrTableAdapter ta = new kladrTableAdapter();
                ta.Connection = new System.Data.SqlClient.SqlConnection(SqlConnectionString);
                ta.FillDistrictByRegionAndName(result.kladr, regionCode, districtName);
            }
            catch (Exception)
            {
            }

            return result;
        }

        public addressItem FindDistrictAddress(string regionCode, string districtName)
        {
            return FindAddressTemplate(FindDistrict(regionCode, districtName));
        }

        /// <summary>
        /// Searches for a town under the given region and district codes, using the same prefix
        /// pattern on the name.
        /// </summary>
        private kladrDataSet FindTown(string regionCode, string districtCode, string townName)
        {
            kladrDataSet result = new kladrDataSet();

            try
            {
                townName = new StringBuilder(townName.Trim().ToUpper()).Append("%").ToString();

                kladrTableAdapter ta = new kladrTableAdapter();
                ta.Connection = new System.Data.SqlClient.SqlConnection(SqlConnectionString);
                ta.FillTownByRegionDistrictName(result.kladr, regionCode, districtCode, townName);
            }
            catch (Exception)
            {
            }

            return result;
        }

        public addressItem FindTownAddress(string regionCode, string districtCode, string townName)
        {
            return FindAddressTemplate(FindTown(regionCode, districtCode, townName));
        }

        /// <summary>
        /// Works like FindTown but uses the city query. Both fill the kladr table, so
        /// FindAddressTemplate reads them the same way.
        /// </summary>
        private kladrDataSet FindCity(string regionCode, string districtCode, string cityName)
        {
            kladrDataSet result = new kladrDataSet();

            try
            {
                cityName = new StringBuilder(cityName.Trim().ToUpper()).Append("%").ToString();

                kladrTableAdapter ta = new kladrTableAdapter();
                ta.Connection = new System.Data.SqlClient.SqlConnection(SqlConnectionString);
                ta.FillCityByRegionDistrictName(result.kladr, regionCode, districtCode, cityName);
            }
            catch (Exception)
            {
            }

            return result;
        }

        public addressItem FindCityAddress(string regionCode, string districtCode, string cityName)
        {
            return FindAddressTemplate(FindCity(regionCode, districtCode, cityName));
        }

        /// <summary>
        /// Exact lookup by code, with no pattern. ds stays null unless FillRegionByCode returns
        /// without throwing, so a null ds separates a failed query from an empty result.
        /// </summary>
        public addressItem GetRegionByCodeAddress(string regionCode)
        {
            addressItem result = new addressItem { name = "", code = "", socr = "", ds = null };

            kladrDataSet ds = new kladrDataSet();
            try
            {
                kladrTableAdapter ta = new kladrTableAdapter();
                ta.Connection = new System.Data.SqlClient.SqlConnection(SqlConnectionString);
                ta.FillRegionByCode(ds.kladr, regionCode);
                result.ds = ds;

                // Two or more rows leave the fields empty, just as zero rows do.
                if (ds.kladr.Rows.Count == 1)
                {
                    kladrDataSet.kladrRow row = ds.kladr.Rows[0] as kladrDataSet.kladrRow;
                    result.name = row.name.Trim();
                    result.socr = row.socr.Trim().ToUpper();
                    result.code = row.code;
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        public addressItem GetDistrictByCodeAddress(string regionCode, string districtCode)
        {
            addressItem result = new addressItem { name = "", socr = "", code = "", ds = null };

            // "000" marks an absent district, so no query runs and ds stays null.
            if (districtCode == "000")
            {
                return result;
            }
            
            kladrDataSet ds = new kladrDataSet();
            try
            {
                kladrTableAdapter ta = new kladrTableAdapter();
                ta.Connection = new System.Data.SqlClient.SqlConnection(SqlConnectionString);
                ta.FillDistrictByCode(ds.kladr, regionCode, districtCode);
                result.ds = ds;

                if (ds.kladr.Rows.Count == 1)
                {
                    kladrDataSet.kladrRow row = ds.kladr.Rows[0] as kladrDataSet.kladrRow;
                    result.name = row.name.Trim();
                    result.socr = row.socr.Trim().ToUpper();
                    result.code = row.code;
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        public addressItem GetCityByCodeAddress(string regionCode, string districtCode, string cityCode)
        {
            addressItem result = new addressItem { code = "", name = "", socr = "", ds = null };

            // "000" means no city, so the item is returned empty with ds null and no query is
            // made.
            if (cityCode == "000")
            {
                return result;
            }

            // A null or empty district is sent as "000". For example, ("77", null, "001") is
            // queried as ("77", "000", "001"). GetDistrictByCodeAddress does not do this
            // replacement.
            if (string.IsNullOrEmpty(districtCode))
                districtCode = "000";

            kladrDataSet ds = new kladrDataSet();
            try
            {
                kladrTableAdapter ta = new kladrTableAdapter();
                ta.Connection = new System.Data.SqlClient.SqlConnection(SqlConnectionString);
                ta.FillCityByCode(ds.kladr, regionCode, districtCode, cityCode);
                result.ds = ds;

                if (ds.kladr.Rows.Count == 1)
                {
                    kladrDataSet.kladrRow row = ds.kladr.Rows[0] as kladrDataSet.kladrRow;
                    result.name = row.name.Trim();
                    result.socr = row.socr.Trim().ToUpper();
                    result.code = row.code;
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        public addressItem GetTownByCodeAddress(string regionCode, string districtCode, string townCode)
        {
            addressItem result = new addressItem { code = "", ds = null, socr = "", name = "" };

            // Follows the same rules as the city lookup: "000" returns at once, and an empty
            // district becomes "000" before FillTownByCode.
            if (townCode == "000")
            {
                return result;
            }

            if (string.IsNullOrEmpty(districtCode))
                districtCode = "000";

            kladrDataSet ds = new kladrDataSet();
            try
            {
                kladrTableAdapter ta = new kladrTableAdapter();
                ta.Connection = new System.Data.SqlClient.SqlConnection(SqlConnectionString);
                ta.FillTownByCode(ds.kladr, regionCode, districtCode, townCode);
                result.ds = ds;

                if (ds.kladr.Rows.Count == 1)
                {
                    kladrDataSet.kladrRow row = ds.kladr.Rows[0] as kladrDataSet.kladrRow;
                    result.name = row.name.Trim();
                    result.socr = row.socr.Trim().ToUpper();
                    result.code = row.code;
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Fills the street table, not kladr, so FindAddressTemplate finds no kladr rows and falls
        /// through to its street branch. Only streetName is normalised. socr is passed as given, so
        /// its case and spacing must already match what the query compares against.
        /// </summary>
        private kladrDataSet FindStreet(string kladrCode, string streetName, string socr)
        {
            kladrDataSet result = new kladrDataSet();

            try
            {
                streetName = new StringBuilder(streetName.Trim().ToUpper()).Append("%").ToString();

                streetTableAdapter ta = new streetTableAdapter();
                ta.Connection = new System.Data.SqlClient.SqlConnection(SqlConnectionString);
                ta.FillStreetByKladrCodeNameSocr(result.street, kladrCode, streetName, socr);
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Overload without the socr filter. It applies the same prefix pattern to the name under
        /// kladrCode.
        /// </summary>
        private kladrDataSet FindStreet(string kladrCode, string streetName)
        {
            kladrDataSet result = new kladrDataSet();

            try
            {
                streetName = new StringBuilder(streetName.Trim().ToUpper()).Append("%").ToString();

                streetTableAdapter ta = new streetTableAdapter();
                ta.Connection = new System.Data.SqlClient.SqlConnection(SqlConnectionString);
                ta.FillStreetByKladrCodeName(result.street, kladrCode, streetName);
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// socr narrows the search, so a name prefix shared by streets of different types can still
        /// give the single match that FindAddressTemplate requires.
        /// </summary>
        public addressItem FindStreetAddress(string kladrCode, string streetName, string socr)
        {
            return FindAddressTemplate(FindStreet(kladrCode, streetName, socr));
        }

        /// <summary>
        /// Without socr, every street whose name starts with the prefix counts. This makes several
        /// matches, and so an empty item, more likely.
        /// </summary>
        public addressItem FindStreetAddress(string kladrCode, string streetName)
        {
            return FindAddressTemplate(FindStreet(kladrCode, streetName));
        }
    }
}
