namespace KLADR
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Строка с адресом.
    /// По умолчанию используется формат:
    /// регион, район, город, населенный пункт, улица, строение, квартира
    /// </summary>
    public class KLADR
    {
        /// <summary>
        /// Строка подключения к SQL базе.
        /// </summary>
        public string SqlConnectionString
        {
            get 
            {
                return accessKladr.SqlConnectionString;
            }
            set
            {
                // A null or empty value is ignored, so the existing connection string can never be
                // cleared through this setter.
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                accessKladr.SqlConnectionString = value;
            }
        }

        /// <summary>
        /// Получить адрес с помощью интерактивного ввода / корректировки.
        /// Заполняется адрес.
        /// </summary>
        public void InteractiveEdit()
        {
            var form = new FormEditAddress();
            form.SqlConnectionString = this.SqlConnectionString;
            form.DefaultKladrCode = defaultKladrCode;
            // The dialog receives the raw stored line, not the ToString form, so it sees the
            // default locality even when printing hides it.
            form.KladrAddr = kladr_address_string;
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The line and its parsed fields change only when the dialog returns OK.
                // Cancelling leaves the address untouched.
                kladr_address_string = form.KladrAddr;
                ParseAddressString(kladr_address_string);
            }
        }

        /// <summary>
        /// Преобразовать в  строку.
        /// Используется адрес.
        /// </summary>
        public override string ToString()
        {
            // The printed form drops levels that equal the default locality and can differ from
            // Address.
            return GetAddressString();
        }

        /// <summary>
        /// Адрес последовательностью букв
        /// </summary>
        public string Address
        {
            get
            {
                return kladr_address_string;
            }
            set
            {
                kladr_address_string = value;

                // Null is stored as an empty string so parsing can call Trim safely. As a result,
                // Address never returns null after it has been set once.
                if (kladr_address_string == null)
                {
                    kladr_address_string = "";
                }

                ParseAddressString(kladr_address_string);
            }
        }

        /// <summary>
        /// Сравнения адресов
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) 
            {
                return false;
            }

            var objAddr = (KLADR)obj;
            
            // Equality compares the stored address line as given, case and spacing included, not
            // the parsed fields. Two lines that parse to the same fields can still be unequal.
            return string.Equals(Address, objAddr.Address);
        }

        public override int GetHashCode()
        {
            // This hashes the same string that Equals compares, so equal objects give equal
            // hashes. A never-set address hashes like an empty one.
            return (kladr_address_string ?? "").GetHashCode();
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public KLADR()
        {
            // The access object is created here because SqlConnectionString and DefaultKladr call
            // it unconditionally.
            this.accessKladr = new AccessKladr();
        }

        /// <summary>
        /// Адрес по умолчанию. 11 знаков, код региона, код области, код города, код нас. пункта
        /// </summary>
        public string DefaultKladr
        {
            set
            {
                // A null value is ignored entirely, while an empty string still replaces
                // defaultKladrCode before returning.
                if (value == null)
                {
                    return;
                }

                defaultKladrCode = value;
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                // Only an 11-character code is split, into 2+3+3+3 characters. For example,
                // "12345678901" gives region "12", district "345", city "678" and settlement
                // "901". Any other length keeps the code in defaultKladrCode but leaves the
                // default names and codes unchanged.
                if (value.Length != 11)
                {
                    return;
                }

                regionCode = value.Substring(0,2);
                districtCode = value.Substring(2,3);
                cityCode = value.Substring(5,3);
                townCode = value.Substring(8, 3);

                var regionBaseItem = accessKladr.GetRegionByCodeAddress(regionCode);
                // The name and its abbreviation are joined with a space and trimmed, so an empty
                // abbreviation leaves no trailing space. The result must match parsed fields
                // exactly for them to be hidden.
                defaultRegion = string.Format("{0} {1}", regionBaseItem.name, regionBaseItem.socr).Trim();

                var districtBaseItem = accessKladr.GetDistrictByCodeAddress(regionCode, districtCode);
                defaultDistrict = string.Format("{0} {1}", districtBaseItem.name, districtBaseItem.socr).Trim();

                var cityBaseItem = accessKladr.GetCityByCodeAddress(regionCode, districtCode, cityCode);
                defaultCity = string.Format("{0} {1}", cityBaseItem.name, cityBaseItem.socr).Trim();

                // This lookup passes the settlement code in place of the city code and does not
                // pass the city code at all.
                var townBaseItem = accessKladr.GetTownByCodeAddress(regionCode, districtCode, townCode);
                defaultTown = string.Format("{0} {1}", townBaseItem.name, townBaseItem.socr).Trim();
            }
        }

        /// <summary>
        /// Получить полный адрес в виде строки.
        /// </summary>
        /// <returns>Строка адреса.</returns>
        private string GetAddressString()
        {
            var sb = new StringBuilder();
  
            if (!string.IsNullOrEmpty(this.region))
            {
                // A level is printed only when it differs from its default. The comparison is
                // exact and case sensitive against the trimmed value, so a default with different
                // letter case is still printed.
                if (this.region.Trim() != defaultRegion)
                {
                    sb.Append(string.Format("{0},", this.region));
                }
            }

            if (!string.IsNullOrEmpty(this.district))
            {
                if (this.district.Trim() != defaultDistrict)
                {
                    sb.Append(string.Format("{0},", this.district));
                }
            }

            if (!string.IsNullOrEmpty(city))
            {
                if (city.Trim() != defaultCity)
                {
                    sb.Append(string.Format("{0},", city));
                }
            }

            if (!string.IsNullOrEmpty(this.town))
            {
                if (this.town.Trim() != defaultTown)
                {
                    sb.Append(string.Format("{0},", this.town));
                }
            }

            if (!string.IsNullOrEmpty(this.street))
            {
                sb.Append(string.Format("{0},", this.street));
            }

            if (!string.IsNullOrEmpty(this.house))
            {
                sb.Append(string.Format("дом {0},", this.house));
            }

            if (!string.IsNullOrEmpty(flat))
            {
                sb.Append(string.Format("кв. {0},", this.flat));
            }

            // Every appended part ends with a comma, so the single trailing comma is removed here.
            // With nothing appended the result is an empty string.
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Удалить пробелы из строки
        /// </summary>
        private string DropSpaces(string src)
        {
            var sb = new System.Text.StringBuilder();
            var chars = src.ToCharArray();
            foreach (var c in chars)
            {
                if (c != ' ')
                {
                    sb.Append(c);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Импортировать строку адреса.
        /// Строка адреса до этого разбирается на поля: регион, район, город, нас. пункт, улица, дом, кв.
        /// </summary>
        /// <param name="address">Строка адреса.</param>
        private void ParseAddressString(string address)
        {
            // Upper-casing here means every stored field ends up upper case. So the
            // default-locality comparison below only matches if the default names built from the
            // classifier are upper case too; otherwise the locality part is never cleared.
            address = address.Trim().ToUpper();

            var fields = address.Split(',');
            // Every field is reset first, so a shorter line keeps nothing of an earlier parse: the
            // fields it lacks stay unset, as on a new object.
            region = district = city = town = street = house = flat = null;
            int fieldsCount = fields.Count();
            if (fieldsCount > 0)
            {
                region = fields[0].Trim();
            }
            if (fieldsCount > 1)
            {
                district = fields[1].Trim();
            }
            if (fieldsCount > 2)
            {
                city = fields[2].Trim();
            }
            if (fieldsCount > 3)
            {
                town = fields[3].Trim();
            }
            if (fieldsCount > 4)
            {
                street = fields[4].Trim();
            }
            if (fieldsCount > 5)
            {
                // The house number has its spaces removed, so "12 А" is stored as "12А". No other
                // field is treated this way.
                house = DropSpaces(fields[5].Trim());
            }
            if (fieldsCount > 6)
            {
                flat = fields[6].Trim();
            }

            // Region, district, city and settlement are blanked only when all four equal the
            // defaults. If just one level differs, all four are kept as parsed.
            if (region == defaultRegion &&
                district == defaultDistrict &&
                city == defaultCity &&
                town == defaultTown)
            {
                region = "";
                district = "";
                city = "";
                town = "";
            }
        }

        /// <summary>
        /// Строка адреса
        /// </summary>
        private string kladr_address_string;

        /// <summary>
        /// Работа с таблицей КЛАДРа
        /// </summary>
        private AccessKladr accessKladr;

        /// <summary>
        /// Кладр код региона, относительно которого будем строить кладр адрес.
        /// </summary>
        private string defaultKladrCode;

        #region Группа свойств описывающие адрес как строку

        /// <summary>
        /// Регион
        /// </summary>
        private string region;

        /// <summary>
        /// Округ
        /// </summary>
        private string district;

        /// <summary>
        /// Город
        /// </summary>
        private string city;

        /// <summary>
        /// Нас. пункт
        /// </summary>
        private string town;

        /// <summary>
        /// Улица
        /// </summary>
        private string street;
        
        /// <summary>
        /// Дом
        /// </summary>
        private string house;

        /// <summary>
        /// Квартира
        /// </summary>
        private string flat;

        #endregion

        #region Группа свойств описывающие адрес по умолчанию.

        /// <summary>
        /// Регион / город
        /// </summary>
        private string defaultRegion;

        /// <summary>
        /// Округ
        /// </summary>
        private string defaultDistrict;

        /// <summary>
        /// Город
        /// </summary>
        private string defaultCity;

        /// <summary>
        /// Нас. пункт
        /// </summary>
        private string defaultTown;

        #endregion

        #region Группа свойств описывающие адрес по умолчанию в кладр коде.

        /// <summary>
        /// Код региона
        /// </summary>
        private string regionCode;

        /// <summary>
        /// Код округа
        /// </summary>
        private string districtCode;

        /// <summary>
        /// Код города
        /// </summary>
        private string cityCode;

        /// <summary>
        /// Код нас. пункта
        /// </summary>
        private string townCode;

        #endregion
    }
}
