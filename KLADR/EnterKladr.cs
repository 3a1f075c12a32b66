/*
 * A WinForms user control for entering an address level by level (region, district, city,
 * settlement in the town box, street, house, flat), resolving each level against a classifier
 * through AccessKladr and keeping the resolved code parts in fields. Leaving a box runs
 * textBoxCorrectCharacters_Validated, which calls the matching Find method. That method clears its
 * own level and every level below it, tries a direct lookup, and otherwise may show a pick-list
 * dialog. The address goes in and out as a seven-field comma-separated string (KladrAddr) or as an
 * 11-character code (KladrCode), and street lookups are keyed by that code, so upper levels must
 * be resolved first. On Load the boxes are filled either from held codes or by walking focus
 * through the boxes with bDisableClearText set, so cascading clears keep the typed text.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using KLADR.Properties;

namespace KLADR
{
    public partial class EnterKladr : UserControl
    {
        /// <summary>
        /// Runs every classifier query; SqlConnectionString reads and writes its connection string.
        /// </summary>
        AccessKladr accessKladr;
        /// <summary>
        /// While true, the Clear methods reset codes but leave box texts alone, and validation
        /// looks values up without opening pick dialogs; FillTextBlocksByKladrCodeOrFields sets it
        /// for its programmatic walk through the boxes.
        /// </summary>
        bool bDisableClearText;

        /// <summary>
        /// Resolved code parts, empty while a level is unresolved: region holds 2 characters,
        /// district, city and town 3 each, street 4; KladrCode reads and writes the first four.
        /// </summary>
        string regionCode;
        string districtCode;
        string cityCode;
        string townCode;
        string streetCode;

        /// <summary>
        /// Results of each level's last validation. An empty lower-level box stays true, but region
        /// turns false whenever no region code results; checkValidState combines them.
        /// </summary>
        bool isRegionCorrect;
        bool isDistrictCorrect;
        bool isCityCorrect;
        bool isTownCorrect;
        bool isStreetCorrect;
        
        public string SqlConnectionString
        {
            // A null or empty value is ignored, so the previous connection string stays.
            set { if (string.IsNullOrEmpty(value)) return; accessKladr.SqlConnectionString = value; }
            get { return accessKladr.SqlConnectionString; }
        }

        public string KladrAddr 
        { 
            // Built from the box texts, not from the codes, so unresolved typed text is included
            // too.
            get { return GetAddressString(); }

            set 
            {
                // Null or empty leaves the boxes as they are instead of clearing them through
                // ParseAddressString.
                if (string.IsNullOrEmpty(value))
                    return;

                ParseAddressString(value);
            }
        }

        public string KladrCode
        {
            // Empty parts become zeros, so with parts of their usual lengths the result is 11
            // characters; e.g. only region "12" resolved gives "12000000000".
            get
            {
                StringBuilder sb = new StringBuilder();

                if( string.IsNullOrEmpty(regionCode))
                    sb.Append("00");
                else
                    sb.Append(regionCode);

                if(string.IsNullOrEmpty( districtCode))
                    sb.Append("000");
                else
                    sb.Append(districtCode);

                if(string.IsNullOrEmpty( cityCode))
                    sb.Append("000");
                else
                    sb.Append(cityCode);

                if(string.IsNullOrEmpty( townCode))
                    sb.Append("000");
                else
                    sb.Append(townCode);

                return sb.ToString();
            }

            set
            {
                if (string.IsNullOrEmpty(value)) return;
                // Any length other than 11 is ignored; e.g. "12345678901" splits into "12", "345",
                // "678", "901". Only the codes change here; the boxes are filled from them on
                // Load.
                if (value.Length != 11) return;

                regionCode = value.Substring(0, 2);
                districtCode = value.Substring(2, 3);
                cityCode = value.Substring(5, 3);
                townCode = value.Substring(8, 3);
            }
        }

        /// <summary>
        /// Shows the held codes as names and abbreviations, or, when no code is held, resolves the
        /// typed texts through validation first.
        /// </summary>
        private void FillTextBlocksByKladrCodeOrFields()
        {
            if (string.IsNullOrEmpty(regionCode) && string.IsNullOrEmpty(districtCode) &&
               string.IsNullOrEmpty(townCode) && string.IsNullOrEmpty(cityCode))
            {
                // With neither city nor settlement text there is nothing to resolve, so the boxes
                // are left untouched.
                if (string.IsNullOrEmpty(textBoxCity.Text) && string.IsNullOrEmpty(textBoxTown.Text))
                    return;

                // Если основные поля не пустые, то заполним таблицы по текстовым полям.
                bDisableClearText = true;

                // Focusing each box in turn makes the box losing focus raise Validated, whose Find
                // call resolves its code; with bDisableClearText set the cascading clears keep the
                // lower boxes' texts and no pick dialog opens.
                textBoxRegion.Select();
                textBoxDistrict.Select();
                textBoxCity.Select();
                textBoxTown.Select();
                textBoxStreet.Select();
                textBoxHouse.Select();
                textBoxFlat.Select();

                bDisableClearText = false;
            }

            // Runs after either branch, writing name and abbreviation for the current codes; the
            // town lookup takes region, district and town code but not the city code.
            addressItem itemData;
            itemData = accessKladr.GetRegionByCodeAddress(regionCode);
            textBoxRegion.Text = itemData.name;
            textBoxRegionSocr.Text = itemData.socr;

            itemData = accessKladr.GetDistrictByCodeAddress(regionCode, districtCode);
            textBoxDistrict.Text = itemData.name;
            textBoxDistrictSocr.Text = itemData.socr;

            itemData = accessKladr.GetCityByCodeAddress(regionCode, districtCode, cityCode);
            textBoxCity.Text = itemData.name;
            textBoxCitySocr.Text = itemData.socr;

            itemData = accessKladr.GetTownByCodeAddress(regionCode, districtCode, townCode);
            textBoxTown.Text = itemData.name;
            textBoxTownSocr.Text = itemData.socr;

            // Once a city or settlement is shown, focus moves on to the street box for the next
            // entry.
            if ( !string.IsNullOrEmpty(textBoxCity.Text) || !string.IsNullOrEmpty(textBoxTown.Text))
                textBoxStreet.Select();
        }

        public EnterKladr()
        {
            InitializeComponent();

            accessKladr = new AccessKladr();

            // Codes start empty rather than null, and every flag starts true, so an untouched form
            // counts as valid.
            regionCode = "";
            districtCode = "";
            cityCode = "";
            townCode = "";
            streetCode = "";

            isRegionCorrect = true;
            isDistrictCorrect = true;
            isTownCorrect = true;
            isCityCorrect = true;
            isStreetCorrect = true;
        }

        /// <summary>
        /// False when the text contains a comma, the field separator of KladrAddr, or an
        /// underscore.
        /// </summary>
        bool IsValidCharacters(string str)
        {
            bool validCharacters = true;

            if (str.Contains(',') || str.Contains('_'))
                validCharacters = false;

            return validCharacters;
        }

        /// <summary>
        /// Returns the character message for a TextBox holding a comma or underscore, and an empty
        /// string otherwise, including for a sender that is not a TextBox.
        /// </summary>
        string errText(object sender)
        {
            var textBox = sender as TextBox;

            if (textBox == null || IsValidCharacters(textBox.Text))
                return "";
            return "Символы \"запятая\" и \"нижнее подчеркивание\" не допустимы. ";
        }

        /// <summary>
        /// Shared Validated handler of all seven boxes: it collects the character error, resolves
        /// the level chosen by the box Name, and puts the combined message on the error provider.
        /// </summary>
        private void textBoxCorrectCharacters_Validated(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            if (sender is TextBox)
                sb.Append(errText(sender));

            TextBox currentControl = sender as TextBox;

            // Region is looked up even when empty, and a missing region code is always reported;
            // pick dialogs are allowed only while bDisableClearText is false.
            if ((sender as Control).Name == "textBoxRegion")
            {
                currentControl.Text = FindRegion(currentControl.Text, !bDisableClearText);
                isRegionCorrect = true;
                if (string.IsNullOrEmpty(regionCode))
                {
                    isRegionCorrect = false;
                    sb.Append( "Регион не найден в классификаторе.");
                }
            }

            // Lower levels skip an empty box. Without a region code FindDistrict returns the text
            // unchanged, so the district is then reported as not found.
            if ((sender as Control).Name == "textBoxDistrict")
            {
                isDistrictCorrect = true;
                if (!string.IsNullOrEmpty(currentControl.Text))
                {
                    currentControl.Text = FindDistrict(currentControl.Text, !bDisableClearText);

                    if (string.IsNullOrEmpty(districtCode))
                    {
                        isDistrictCorrect = false;
                        sb.Append("Район не найден в классификаторе.");
                    }
                }
            }

            // FindTown clears the city code and FindCity the town code, and outside the
            // programmatic fill each also empties the other's box.
            if ((sender as Control).Name == "textBoxTown")
            {
                isTownCorrect = true;
                if (!string.IsNullOrEmpty(currentControl.Text))
                {
                    currentControl.Text = FindTown(currentControl.Text, !bDisableClearText);

                    if (string.IsNullOrEmpty(townCode))
                    {
                        isTownCorrect = false;
                        sb.Append("Населенный пункт не найден в классификаторе.");
                    }
                }
            }

            if ((sender as Control).Name == "textBoxCity")
            {
                isCityCorrect = true;
                if (!string.IsNullOrEmpty(currentControl.Text))
                {
                    currentControl.Text = FindCity(currentControl.Text, !bDisableClearText);

                    if (string.IsNullOrEmpty(cityCode))
                    {
                        isCityCorrect = false;
                        sb.Append("Город не найден в классификаторе.");
                    }
                }
            }

            if ((sender as Control).Name == "textBoxStreet")
            {
                isStreetCorrect = true;
                if (!string.IsNullOrEmpty(currentControl.Text))
                {
                    // An abbreviation already in the street abbreviation box, e.g. one set by
                    // ParseAddressString, is passed trimmed and upper-cased to the FindStreet
                    // overload taking socr.
                    if (string.IsNullOrEmpty(textBoxStreetSocr.Text))
                        currentControl.Text = FindStreet(currentControl.Text, !bDisableClearText);
                    else
                        currentControl.Text = FindStreet(currentControl.Text,
                            textBoxStreetSocr.Text.Trim().ToUpper(), !bDisableClearText);

                    if (string.IsNullOrEmpty(streetCode))
                    {
                        isStreetCorrect = false;
                        sb.Append("Улица не найдена в классификаторе.");
                    }
                }
            }

            // An empty message removes any earlier error icon; house and flat boxes only get the
            // character check.
            errorProviderValidCharacters.SetError(sender as Control, sb.ToString());
        }

        string ConvertHouseNumber(string house)
        {
            return house;
        }

        /// <summary>
        /// Removes spaces from the house field of an address string, e.g. " 12 A" becomes "12A".
        /// </summary>
        string ParseHouseNumber(string houseKladr)
        {
            return DropSpaces(houseKladr);
        }

        /// <summary>
        /// Copies the text without commas and underscores, so a name cannot add fields to the
        /// comma-separated KladrAddr.
        /// </summary>
        string DropCommasUnderline(string src)
        {
            StringBuilder sb = new StringBuilder();

            char[] arr = src.ToCharArray();

            foreach (var item in arr)
                switch (item)
                {
                    case ',':
                    case '_':
                        continue;
                    default:
                        sb.Append(item);
                        break;
                }
            return sb.ToString();
        }

        /// <summary>
        /// True when the text holds nothing but commas, underscores and spaces, e.g. the ",,,,,,"
        /// an all-empty form produces.
        /// </summary>
        bool IsAddressEmpty(string src)
        {
            string s = DropSpaces(DropCommasUnderline(src));

            s = s.Trim();

            return string.IsNullOrEmpty(s);
        }

        /// <summary>
        /// Writes "NAME ABBR" for region, district, city, settlement and street, then house and
        /// flat, joined by six commas, trimmed and upper-cased; e.g. street "Main" with
        /// abbreviation "ul" gives "MAIN UL", and a part with only an abbreviation keeps that word
        /// alone after Trim.
        /// </summary>
        string GetAddressString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(String.Format("{0} {1}", DropCommasUnderline(textBoxRegion.Text.Trim().ToUpper()), DropCommasUnderline(textBoxRegionSocr.Text.Trim().ToUpper())).Trim()).Append(",");
            sb.Append(String.Format("{0} {1}", DropCommasUnderline(textBoxDistrict.Text.Trim().ToUpper()), DropCommasUnderline(textBoxDistrictSocr.Text.Trim().ToUpper())).Trim()).Append(",");
            sb.Append(String.Format("{0} {1}", DropCommasUnderline(textBoxCity.Text.Trim().ToUpper()), DropCommasUnderline(textBoxCitySocr.Text.Trim().ToUpper())).Trim()).Append(",");
            sb.Append(String.Format("{0} {1}", DropCommasUnderline(textBoxTown.Text.Trim().ToUpper()), DropCommasUnderline(textBoxTownSocr.Text.Trim().ToUpper())).Trim()).Append(",");
            sb.Append(String.Format("{0} {1}", DropCommasUnderline(textBoxStreet.Text.Trim().ToUpper()), DropCommasUnderline(textBoxStreetSocr.Text.Trim().ToUpper())).Trim()).Append(",");
            sb.Append(ConvertHouseNumber(textBoxHouse.Text.Trim().ToUpper())).Append(",");
            sb.Append(textBoxFlat.Text.Trim().ToUpper());
            
            string s = sb.ToString();

            // A form with no content in any field gives an empty string rather than bare
            // separators.
            if (IsAddressEmpty(s)) 
                return "";

            return s;
        }

        /// <summary>
        /// Returns the text after the last space, or an empty string when there is none; e.g. "MAIN
        /// UL" gives "UL", "MAIN" gives "".
        /// </summary>
        string GetLastWord(string src)
        {
            src = src.Trim();
            int len = src.Length;
            int when = src.LastIndexOf(' ');
            if (when == -1) return "";

            return src.Substring(when + 1, len - when - 1 );
        }

        /// <summary>
        /// Returns the text before the last space, or the whole trimmed text when there is none;
        /// e.g. "MAIN UL" gives "MAIN", and a multi-word name without an abbreviation loses its
        /// last word.
        /// </summary>
        string DropLastWord(string src)
        {
            src = src.Trim();
            int when = src.LastIndexOf(' ');
            if (when == -1) return src;

            return src.Substring(0, when);
        }

        /// <summary>
        /// Removes only the space character; tabs and other whitespace remain.
        /// </summary>
        string DropSpaces(string src)
        {
            StringBuilder sb = new StringBuilder();

            char[] arr = src.ToCharArray();
 
            foreach (var item in arr)
                if (item != ' ')
                    sb.Append(item);

            return sb.ToString();
        }

        /// <summary>
        /// Reverses GetAddressString by position: missing trailing fields leave their boxes
        /// cleared, and fields past the seventh are ignored.
        /// </summary>
        void ParseAddressString(string address)
        {
            string[] substrings = address.Split(',');
            // Resets every code, and every text unless bDisableClearText is set; codes are not
            // resolved here but later through validation or on Load.
            ClearRegion();

            int count = substrings.Count();

            if (count > 0)
            {
                // For region through settlement the last word is taken as the abbreviation and
                // dropped; those abbreviation boxes stay empty until a lookup fills them.
                textBoxRegion.Text = DropLastWord(substrings[0]);
            }

            if (count > 1)
            {
                textBoxDistrict.Text = DropLastWord(substrings[1]);
            }

            if (count > 2)
            {
                textBoxCity.Text = DropLastWord(substrings[2]);
            }

            if (count > 3)
            {
                textBoxTown.Text = DropLastWord(substrings[3]);
            }

            if (count > 4)
            {
                textBoxStreet.Text = DropLastWord(substrings[4]);
                // Only the street keeps its abbreviation, which the Validated handler later passes
                // to FindStreet.
                textBoxStreetSocr.Text = GetLastWord(substrings[4]);
            }

            if (count > 5)
            {
                textBoxHouse.Text = ParseHouseNumber(substrings[5]);
            }

            if (count > 6)
            {
                // Taken as is, without trimming.
                textBoxFlat.Text = substrings[6];
            }
        }

        /// <summary>
        /// True only when every level passed its last validation.
        /// </summary>
        private bool checkValidState()
        {
            return isRegionCorrect && isDistrictCorrect && isTownCorrect && isCityCorrect && isStreetCorrect;
        }

        /// <summary>
        /// Looks up an empty name with dialogs enabled, so the user picks from what the classifier
        /// returns under the current upper levels; the Find call first clears this level and those
        /// below it.
        /// </summary>
        private void buttonSelectRegion_Click(object sender, EventArgs e)
        {
            textBoxRegion.Text = FindRegion("");
        }

        private void buttonSelectDistrict_Click(object sender, EventArgs e)
        {
            textBoxDistrict.Text = FindDistrict("");
        }

        private void buttonSelectCity_Click(object sender, EventArgs e)
        {
            textBoxCity.Text = FindCity("");
        }

        private void buttonSelectTown_Click(object sender, EventArgs e)
        {
            textBoxTown.Text = FindTown("");
        }

        private void buttonSelectStreet_Click(object sender, EventArgs e)
        {
            textBoxStreet.Text = FindStreet("");
        }

        private void buttonSelectHouse_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the street pick list built on ds and returns the chosen name; cancel or an empty
        /// list gives an empty name and code. The socr box parameter shadows the field of the same
        /// name.
        /// </summary>
        string SelectStreetElement(kladrDataSet ds, string Caption, out string streetItemCode, int startPos, int Length, TextBox textBoxStreetSocr)
        {
            string value = "";
            streetItemCode = "";

            using (FormSelectStreet formSelectStreet = new FormSelectStreet())
            {
                formSelectStreet.SetText = Caption;
                formSelectStreet.DataSource = ds;

                if (ds.street.Rows.Count == 0)
                {
                    MessageBox.Show("Элементов в классификаторе не найдено.");
                    return value;
                }

                if (formSelectStreet.ShowDialog() == DialogResult.OK)
                {
                    // When the form reports IsChanged, its StreetName comes back with no code and
                    // a blank abbreviation, so the caller's level stays unresolved.
                    if(formSelectStreet.IsChanged)
                    {
                        textBoxStreetSocr.Text = "";
                        return formSelectStreet.StreetName;
                    }
                    // startPos and Length cut this level's part out of the full code; for streets
                    // 11 and 4 take characters 11 to 14.
                    streetItemCode = formSelectStreet.StreetCode.Substring(startPos, Length);
                    value = formSelectStreet.StreetName;

                    textBoxStreetSocr.Text = formSelectStreet.StreetSocr;
                }
            }
            return value;
        }

        /// <summary>
        /// Same flow as SelectStreetElement over the kladr table; e.g. startPos 5 and Length 3 take
        /// characters 5 to 7 for a city.
        /// </summary>
        string SelectKladrElement(kladrDataSet ds, string Caption, out string kladrItemCode, int startPos, int Length, TextBox textBoxKladrSocr)
        {
            string value = "";
            kladrItemCode = "";

            // Any exception inside is swallowed; the name and code are assigned only after the
            // slice succeeds, so a failure ends with both empty.
            try
            {
                using (FormSelectKladr formSelectKladr = new FormSelectKladr())
                {
                    formSelectKladr.SetText = Caption;
                    formSelectKladr.DataSource = ds;

                    if (ds.kladr.Rows.Count == 0)
                    {
                        MessageBox.Show("Элементов в классификаторе не найдено.");
                        return value;
                    }
                    if (formSelectKladr.ShowDialog() == DialogResult.OK)
                    {
                        if(formSelectKladr.IsChanged)
                        {
                            textBoxKladrSocr.Text = "";
                            return formSelectKladr.KladrName;
                        }
                        
                        kladrItemCode = formSelectKladr.KladrCode.Substring(startPos, Length);
                        value = formSelectKladr.KladrName;
                        textBoxKladrSocr.Text = formSelectKladr.KladrSocr;
                    }
                }
            }
            catch (Exception)
            {
            }
                    
            return value;
        }


        string FindRegion(string regionName)
        {
            return FindRegion(regionName, true);
        }

        /// <summary>
        /// Clears region and every lower level, then tries a direct lookup; a code sets name,
        /// abbreviation and its first two characters. Otherwise the typed text comes back as is
        /// when EnableForm is false, or the user picks from item.ds, falling back to the typed text
        /// when nothing is chosen.
        /// </summary>
        string FindRegion(string regionName, bool EnableForm)
        {
            // Kept because ClearRegion may empty the box, and the caller writes the return value
            // back into it.
            string defValue = regionName;
            string value = regionName;
            ClearRegion();

            addressItem item = accessKladr.FindRegionAddress(regionName);
            if (!string.IsNullOrEmpty(item.code))
            {
                value = item.name;
                textBoxRegionSocr.Text = item.socr;
                regionCode = item.code.Substring(0, 2);
                return value;
            }

            if (!EnableForm) return value;

            value = SelectKladrElement(item.ds, "Выбор региона.", out regionCode, 0, 2, textBoxRegionSocr );

            if (string.IsNullOrEmpty(value)) value = defValue;

            return value;
        }

        /// <summary>
        /// Cascade: region, then district, then settlement and city, then street, house, flat.
        /// Codes are always reset; texts only while bDisableClearText is false.
        /// </summary>
        void ClearRegion()
        {
            ClearDistrict();
            regionCode = "";
            if (bDisableClearText) return;
            textBoxRegionSocr.Text = "";
            textBoxRegion.Text = "";
        }

        void ClearDistrict()
        {
            // Settlement and city both sit under the district, so both are cleared.
            ClearTown();
            ClearCity();
            districtCode = "";
            if (bDisableClearText) return;
            textBoxDistrictSocr.Text = "";
            textBoxDistrict.Text = "";
        }

        void ClearCity()
        {
            ClearStreet();
            cityCode = "";
            if (bDisableClearText) return;
            textBoxCitySocr.Text = "";
            textBoxCity.Text = "";
        }

        void ClearStreet()
        {
            ClearHouse();
            streetCode = "";

            if (bDisableClearText) return;
            textBoxStreet.Text = "";
            textBoxStreetSocr.Text = "";
        }

        /// <summary>
        /// House and flat hold no code, so with bDisableClearText set these change nothing.
        /// </summary>
        void ClearHouse()
        {
            ClearFlat();

            if (bDisableClearText) return;
            textBoxHouse.Text = "";
        }

        void ClearFlat()
        {
            if (bDisableClearText) return;
            textBoxFlat.Text = "";
        }

        void ClearTown()
        {
            townCode = "";

            ClearStreet();

            if (bDisableClearText) return;
            textBoxTownSocr.Text = "";
            textBoxTown.Text = "";
        }

        string FindDistrict(string districtName)
        {
            return FindDistrict(districtName, true);
        }

        /// <summary>
        /// Needs a region code; without one the text comes back unchanged and districtCode stays
        /// empty. A found code gives characters 2 to 4 as the district part.
        /// </summary>
        string FindDistrict(string districtName, bool EnableForm)
        {
            string defValue = districtName;
            string value = districtName;
            ClearDistrict();

            if (string.IsNullOrEmpty(regionCode)) return value;

            addressItem item = accessKladr.FindDistrictAddress(regionCode, districtName);
            if (!string.IsNullOrEmpty(item.code))
            {
                value = item.name;
                textBoxDistrictSocr.Text = item.socr;
                districtCode = item.code.Substring(2, 3);
                return value;
            }

            if (!EnableForm) return value;

            value = SelectKladrElement(item.ds, "Выбор района.", out districtCode, 2, 3, textBoxDistrictSocr);

            if (string.IsNullOrEmpty(value)) value = defValue;

            return value;
        }

        string FindTown(string townName)
        {
            return FindTown(townName, true);
        }

        /// <summary>
        /// Uses "000" for an unresolved district so a settlement directly under the region can be
        /// found; a found code gives characters 8 to 10 as the town part.
        /// </summary>
        string FindTown(string townName, bool EnableForm)
        {
            string defValue = townName;
            string value = townName;

            string addrDistrictCode = districtCode;

            ClearTown();
            // Clearing the city too means a settlement and a city are never held together.
            ClearCity();

            if (string.IsNullOrEmpty(regionCode)) return value;
            if (string.IsNullOrEmpty(addrDistrictCode)) addrDistrictCode = "000";

            addressItem item = accessKladr.FindTownAddress(regionCode, addrDistrictCode, townName);
            if (!string.IsNullOrEmpty(item.code))
            {
                value = item.name;
                textBoxTownSocr.Text = item.socr;
                townCode = item.code.Substring(8, 3);
                return value;
            }

            if (!EnableForm) return value;
           
            value = SelectKladrElement(item.ds, "Выбор населенного пункта.", out townCode, 8, 3, textBoxTownSocr);
            
            if (string.IsNullOrEmpty(value)) value = defValue;

            return value;
        }


        string FindCity(string cityName)
        {
            return FindCity(cityName, true);
        }

        /// <summary>
        /// Mirrors FindTown for cities: clears both settlement and city, uses "000" for a missing
        /// district, and takes characters 5 to 7 of the found code.
        /// </summary>
        string FindCity(string cityName, bool EnableForm)
        {
            string defValue = cityName;
            string value = cityName;

            string addrDistrictCode = districtCode;

            ClearTown();
            ClearCity();

            if (string.IsNullOrEmpty(regionCode)) return value;
            if (string.IsNullOrEmpty(addrDistrictCode)) addrDistrictCode = "000";

            addressItem item = accessKladr.FindCityAddress(regionCode, addrDistrictCode, cityName);
            if (!string.IsNullOrEmpty(item.code))
            {
                value = item.name;
                textBoxCitySocr.Text = item.socr;
                cityCode = item.code.Substring(5, 3);
                return value;
            }

            if(!EnableForm) return value;
               
            value = SelectKladrElement(item.ds, "Выбор города.", out cityCode, 5, 3, textBoxCitySocr);
            
            if (string.IsNullOrEmpty(value)) value = defValue;

            return value;
        }


        /// <summary>
        /// Shows values set before the control loads; KladrAddr alone leaves the codes empty, which
        /// sends FillTextBlocksByKladrCodeOrFields down its focus-walk branch.
        /// </summary>
        private void EnterKladr_Load(object sender, EventArgs e)
        {
            FillTextBlocksByKladrCodeOrFields();
        }

        string FindStreet(string streetName,  string socr)
        {
            return FindStreet(streetName, socr, true );
        }

        /// <summary>
        /// Looks the street up by the composed KladrCode of the upper levels plus name and
        /// abbreviation; it resets only streetCode, leaving house and flat untouched.
        /// </summary>
        string FindStreet(string streetName,  string socr, bool EnableForm)
        {
            string defValue = streetName;
            string value = streetName;
            streetCode = "";

            if (string.IsNullOrEmpty(KladrCode))
            {
                MessageBox.Show("Нельзя выбрать улицу вне населенного пункта.");
                textBoxStreetSocr.Text = "";
                return "";
            }

            addressItem item = accessKladr.FindStreetAddress(KladrCode, streetName, socr);
            if (!string.IsNullOrEmpty(item.code))
            {
                value = item.name;
                textBoxStreetSocr.Text = item.socr;
                // The street part at positions 11..14, as the pick-list path below takes it.
                streetCode = item.code.Substring(11, 4);
                return value;
            }

            if (!EnableForm) return value;
                        
            value = SelectStreetElement(item.ds, "Выбор улицы.", out streetCode, 11, 4, textBoxStreetSocr );

            if (string.IsNullOrEmpty(value)) value = defValue;

            return value;
        }

        string FindStreet(string streetName)
        {
            return FindStreet(streetName, true);
        }

        /// <summary>
        /// Same flow as the overload above, without passing an abbreviation.
        /// </summary>
        string FindStreet(string streetName, bool EnableForm )
        {
            string defValue = streetName;
            string value = streetName;

            streetCode = "";

            if (string.IsNullOrEmpty(KladrCode))
            {
                MessageBox.Show("Нельзя выбрать улицу вне населенного пункта.");
                textBoxStreetSocr.Text = "";
                return "";
            }

            addressItem item = accessKladr.FindStreetAddress(KladrCode, streetName);
            if (!string.IsNullOrEmpty(item.code))
            {
                value = item.name;
                textBoxStreetSocr.Text = item.socr;
                streetCode = item.code.Substring(11, 4);
                return value;
            }

            if (!EnableForm) return value;
            
            value = SelectStreetElement(item.ds, "Выбор улицы.", out streetCode, 11, 4, textBoxStreetSocr );

            if (string.IsNullOrEmpty(value)) value = defValue;

            return value;
        }

        /// <summary>
        /// Each clear button runs the cascade from its level, so clearing the region empties every
        /// box and clearing the district empties both settlement and city.
        /// </summary>
        private void buttonClearRegion_Click(object sender, EventArgs e)
        {
            ClearRegion();
        }

        private void buttonClearDistrict_Click(object sender, EventArgs e)
        {
            ClearDistrict();
        }

        private void buttonClearCity_Click(object sender, EventArgs e)
        {
            ClearCity();
        }

        private void buttonClearTown_Click(object sender, EventArgs e)
        {
            ClearTown();
        }

        private void buttonClearStreet_Click(object sender, EventArgs e)
        {
            ClearStreet();
        }

        private void buttonClearHouse_Click(object sender, EventArgs e)
        {
            ClearHouse();
        }

        private void buttonClearFlat_Click(object sender, EventArgs e)
        {
            ClearFlat();
        }
    }
}
