/*
 * Holds one audit row: source database and table, user, change date, DmlType, the old and new
 * record snapshots as XML text, and display fields derived from them. SetOldNewValue turns the
 * snapshots into "name:value" lines with SplitXML and fills OldRecord_Changed and
 * NewRecord_Changed according to DmlType. For updates it also adds an id line through
 * EnsureIdInChangedRecords, and it then derives PersianChangeDate and Difference.
 * ParseNameValueLines reads those lines back for the summary and for HasMeaningfulFieldChanges.
 * Every setter marks the object changed, and MasterAuditTableMapper keeps the derived display
 * fields out of the MasterAuditTable mapping.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using DapperExtensions.Mapper;

namespace WelsaNex.ValueObject
{
    public class MasterAuditTableVO : ValueObjectBase, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sets IsChange on every assignment, even when the value is unchanged, then raises
        /// PropertyChanged; setters pass their names explicitly.
        /// </summary>
        void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.IsChange = true;

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        int id;
        [DisplayName("شناسه")]
        public int Id
        {
            get { return id; }
            set
            {
                id = value;
                NotifyPropertyChanged("Id");
            }
        }

        string sourceDB;
        [DisplayName("نام پایگاه داده")]
        public string SourceDB
        {
            get { return sourceDB; }
            set
            {
                sourceDB = value;
                NotifyPropertyChanged("SourceDB");
            }
        }
        string sourceTable;
        [DisplayName("نام جدول")]
        public string SourceTable
        {
            get { return sourceTable; }
            set
            {
                sourceTable = value;
                NotifyPropertyChanged("SourceTable");
            }
        }
        string userId;
        [DisplayName("شناسه کاربر")]
        public string UserId
        {
            get { return userId; }
            set
            {
                userId = value;
                NotifyPropertyChanged("UserId");
            }
        }

        string newData;
        [DisplayName("داده جدید")]
        public string NewData
        {
            get { return newData; }
            set
            {
                newData = value;
                NotifyPropertyChanged("NewData");
            }
        }

        string oldData;
        [DisplayName("داده قدیمی")]
        public string OldData
        {
            get { return oldData; }
            set
            {
                oldData = value;
                NotifyPropertyChanged("OldData");
            }
        }

        DateTime changeDate;
        [DisplayName("تاریخ تغییرات میلادی")]
        public DateTime ChangeDate
        {
            get { return changeDate; }
            set
            {
                changeDate = value;
                NotifyPropertyChanged("ChangeDate");
            }
        }

        string oldRecord_Changed;
        [DisplayName("داده قدیمی")]
        public string OldRecord_Changed
        {
            get { return oldRecord_Changed; }
            set
            {
                oldRecord_Changed = value;
                NotifyPropertyChanged("OldRecord_Changed");
            }
        }

        string newRecord_Changed;
        [DisplayName("داده جدید")]
        public string NewRecord_Changed
        {
            get { return newRecord_Changed; }
            set
            {
                newRecord_Changed = value;
                NotifyPropertyChanged("NewRecord_Changed");
            }
        }

        /// <summary>
        /// SetOldNewValue treats 'U' and 'I' specially and sends every other value, null included,
        /// to its old-data branch, while BuildDifferenceSummary tests 'I' and 'D'.
        /// </summary>
        char? dmlType;
        [DisplayName("نوع عملیات")]
        public char? DmlType
        {
            get { return dmlType; }
            set
            {
                dmlType = value;
                NotifyPropertyChanged("DmlType");
            }
        }

        string name;
        [DisplayName("نام کاربر")]
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                NotifyPropertyChanged("Name");
            }
        }

        string dmlTypeTrans;
        [DisplayName("نوع عملیات")]
        public string DmlTypeTrans
        {
            get { return dmlTypeTrans; }
            set
            {
                dmlTypeTrans = value;
                NotifyPropertyChanged("DmlTypeTrans");
            }
        }

        string persianChangeDate;
        [DisplayName("تاریخ تغییرات")]
        public string PersianChangeDate
        {
            get { return persianChangeDate; }
            set
            {
                persianChangeDate = value;
                NotifyPropertyChanged("PersianChangeDate");
            }
        }

        string difference;
        [DisplayName("مقایسه تغییرات")]
        public string Difference
        {
            get { return difference; }
            set
            {
                difference = value;
                NotifyPropertyChanged("Difference");
            }
        }

        int refID;
        [DisplayName("شناسه رکورد اصلی")]
        public int RefID
        {
            get { return refID; }
            set
            {
                refID = value;
                NotifyPropertyChanged("RefID");
            }
        }

        refTypeEnum refType;
        [DisplayName("نوع رکورد اصلی")]
        public refTypeEnum RefType
        {
            get { return refType; }
            set
            {
                refType = value;
                NotifyPropertyChanged("RefType");
            }
        }

        public override int PrimaryKey
        {
            get { return Id; }
        }

        /// <summary>
        /// Works on the masteaudit argument rather than this instance, overwrites its derived
        /// fields and returns the same object; OldData and NewData must be empty or well-formed
        /// XML, or SplitXML throws.
        /// </summary>
        public MasterAuditTableVO SetOldNewValue(MasterAuditTableVO masteaudit)
        {
            List<string> oldList = new List<string>();
            List<string> newList = new List<string>();
            XmlDocument doc = new XmlDocument();
            masteaudit.OldRecord_Changed = "";
            masteaudit.NewRecord_Changed = "";

            // Walks both field lists in step, pairing entries by name and keeping only pairs whose
            // text differs, plus the id pair whatever its value (name compared
            // case-insensitively).
            if (masteaudit.DmlType == 'U')
            {
                oldList = SplitXML(masteaudit.OldData);
                newList = SplitXML(masteaudit.NewData);

                int j = 0;
                int k = 0;
                // Stops once either list runs out. Example: old [id:5, name:A, age:3] and new
                // [id:5, name:B, age:3] give "id:5","name:A" against "id:5","name:B"; the equal
                // age pair is dropped.
                while (j < oldList.Count && k < newList.Count)
                {
                    string[] target = newList[k].Split(':');
                    string[] value = oldList[j].Split(':');

                    if (target[0] == value[0])
                    {
                        if ((oldList[j].ToString() != newList[k].ToString()) || string.Equals(target[0], "id", StringComparison.OrdinalIgnoreCase))
                        {
                            masteaudit.OldRecord_Changed = masteaudit.OldRecord_Changed + oldList[j].ToString() + "\n";
                            masteaudit.NewRecord_Changed = masteaudit.NewRecord_Changed + newList[k].ToString() + "\n";
                        }
                        j++;
                        k++;
                    }
                    else
                    {
                        // On a name mismatch, looks i places ahead in each list for the other
                        // side's current name. Example: old [a:1, c:3], new [a:1, b:2, c:3]; at b
                        // versus c, newList one step on holds c, so "b: NULL" goes on the old
                        // side, "b:2" on the new, and only k advances.
                        int i = 1;
                        bool changeTextFound = false;
                        while (changeTextFound == false)
                        {

                            if (k + i < newList.Count && newList[k + i].Split(':')[0] == value[0])
                            {
                                masteaudit.OldRecord_Changed = masteaudit.OldRecord_Changed + target[0].ToString() + ": NULL \n";
                                masteaudit.NewRecord_Changed = masteaudit.NewRecord_Changed + newList[k].ToString() + "\n";
                                k++;
                                changeTextFound = true;
                            }
                            else if (j + i < oldList.Count && oldList[j + i].Split(':')[0] == target[0])
                            {
                                // Mirror case: the new side's name appears later in the old list,
                                // so the old entry is written against a NULL placeholder and only
                                // j advances.
                                masteaudit.NewRecord_Changed = masteaudit.NewRecord_Changed + value[0].ToString() + ": NULL \n";
                                masteaudit.OldRecord_Changed = masteaudit.OldRecord_Changed + oldList[j].ToString() + "\n";
                                j++;
                                changeTextFound = true;
                            }
                            else if (k + i >= newList.Count && j + i >= oldList.Count)
                            {
                                // Reached once i passes both list ends, which guarantees the
                                // search ends; both entries are written against NULL placeholders
                                // and both cursors move.
                                masteaudit.OldRecord_Changed = masteaudit.OldRecord_Changed + oldList[j].ToString() + "\n" + target[0].ToString() + ": NULL \n";
                                masteaudit.NewRecord_Changed = masteaudit.NewRecord_Changed + value[0].ToString() + ": NULL \n" + newList[k].ToString() + "\n";
                                j++;
                                k++;
                                changeTextFound = true;
                            }
                            i++;
                        }
                    }
                }

                // Runs after the walk, so an id line is added only when the walk did not already
                // produce one.
                EnsureIdInChangedRecords(masteaudit);
                masteaudit.DmlTypeTrans = "ویرایش";
            }
            else if (masteaudit.DmlType == 'I')
            {
                newList = SplitXML(masteaudit.NewData);

                // Lists every new field except one named exactly "uniquerowid"; this check is
                // case-sensitive, unlike the id handling.
                for (int i = 0; i < newList.Count; i++)
                {
                    string[] value = newList[i].Split(':');
                    if (value[0].ToString() != "uniquerowid")
                    {
                        masteaudit.NewRecord_Changed = masteaudit.NewRecord_Changed + newList[i].ToString() + "\n";
                    }
                }
                masteaudit.DmlTypeTrans = "درج";
            }
            else
            {
                // Any DmlType other than 'U' or 'I' lists the old fields here, again skipping
                // "uniquerowid".
                oldList = SplitXML(masteaudit.OldData);

                for (int i = 0; i < oldList.Count; i++)
                {
                    string[] value = oldList[i].Split(':');
                    if (value[0].ToString() != "uniquerowid")
                    {
                        masteaudit.OldRecord_Changed = masteaudit.OldRecord_Changed + oldList[i].ToString() + "\n";
                    }
                }
                masteaudit.DmlTypeTrans = "حذف";
            }

            masteaudit.PersianChangeDate = PersianDate(masteaudit.ChangeDate);
            masteaudit.Difference = BuildDifferenceSummary(masteaudit);
            return masteaudit;
        }

        /// <summary>
        /// Reads this instance, so call it on the object SetOldNewValue returned. Non-updates
        /// always count; an update counts only when some line other than id exists, so an id-only
        /// result returns false.
        /// </summary>
        public bool HasMeaningfulFieldChanges()
        {
            if (DmlType != 'U')
                return true;
            var oldMap = ParseNameValueLines(OldRecord_Changed);
            var newMap = ParseNameValueLines(NewRecord_Changed);
            return oldMap.Keys.Concat(newMap.Keys).Any(k => !string.Equals(k, "id", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Prepends an "id:" line to both outputs unless either already has an id key. Values come
        /// from each snapshot's id element; when both are missing and RefID is non-zero, RefID
        /// fills both. Example: no id elements and RefID 42 give "id:42" on each side; RefID 0 adds
        /// nothing.
        /// </summary>
        static void EnsureIdInChangedRecords(MasterAuditTableVO audit)
        {
            var oldMap = ParseNameValueLines(audit.OldRecord_Changed);
            var newMap = ParseNameValueLines(audit.NewRecord_Changed);
            if (oldMap.ContainsKey("id") || newMap.ContainsKey("id"))
                return;

            // getValue matches the tag case-sensitively, so only an element named exactly "id" is
            // found.
            var oldId = getValue(audit.OldData, "id");
            var newId = getValue(audit.NewData, "id");
            if (string.IsNullOrEmpty(oldId) && string.IsNullOrEmpty(newId) && audit.RefID != 0)
                oldId = newId = audit.RefID.ToString(CultureInfo.InvariantCulture);

            if (string.IsNullOrEmpty(oldId) && string.IsNullOrEmpty(newId))
                return;

            audit.OldRecord_Changed = "id:" + (oldId ?? string.Empty) + "\n" + (audit.OldRecord_Changed ?? string.Empty);
            audit.NewRecord_Changed = "id:" + (newId ?? string.Empty) + "\n" + (audit.NewRecord_Changed ?? string.Empty);
        }

        /// <summary>
        /// Insert and delete return their one side trimmed; other types give one "key: old → new"
        /// line per key, id first then case-insensitive alphabetical, with an empty side for a key
        /// present in one map only. Example: "id:5\nname:A" and "id:5\nname:B" give "id: 5 → 5" and
        /// "name: A → B".
        /// </summary>
        static string BuildDifferenceSummary(MasterAuditTableVO audit)
        {
            if (audit == null)
                return string.Empty;

            if (audit.DmlType == 'I')
                return (audit.NewRecord_Changed ?? string.Empty).Trim();

            if (audit.DmlType == 'D')
                return (audit.OldRecord_Changed ?? string.Empty).Trim();

            var oldMap = ParseNameValueLines(audit.OldRecord_Changed);
            var newMap = ParseNameValueLines(audit.NewRecord_Changed);
            if (oldMap.Count == 0 && newMap.Count == 0)
                return string.Empty;

            var orderedKeys = oldMap.Keys.Concat(newMap.Keys)
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .OrderBy(k => string.Equals(k, "id", StringComparison.OrdinalIgnoreCase) ? 0 : 1)
                .ThenBy(k => k, StringComparer.OrdinalIgnoreCase)
                .ToList();

            var builder = new System.Text.StringBuilder();
            foreach (var key in orderedKeys)
            {
                oldMap.TryGetValue(key, out string oldV);
                newMap.TryGetValue(key, out string newV);
                if (builder.Length > 0)
                    builder.AppendLine();
                builder.Append(key).Append(": ").Append(oldV ?? string.Empty).Append(" → ").Append(newV ?? string.Empty);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Normalizes "\r\n" and lone "\r" to "\n", then splits each line at its first colon and
        /// trims both parts; a line without a colon becomes a key with an empty value. Keys ignore
        /// case and a later duplicate overwrites an earlier one. Example: "time: 10:30" gives key
        /// "time", value "10:30".
        /// </summary>
        static Dictionary<string, string> ParseNameValueLines(string text)
        {
            var dict = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (string.IsNullOrWhiteSpace(text))
                return dict;

            var lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var raw in lines)
            {
                var line = (raw ?? string.Empty).Trim();
                if (line.Length == 0)
                    continue;
                var idx = line.IndexOf(':');
                if (idx < 0)
                    dict[line] = string.Empty;
                else
                    dict[line.Substring(0, idx).Trim()] = line.Substring(idx + 1).Trim();
            }
            return dict;
        }

        /// <summary>
        /// Emits "Name:InnerText" for each child of each top-level node, so a single root yields
        /// one entry per field. Example:
        /// "&lt;row&gt;&lt;id&gt;5&lt;/id&gt;&lt;name&gt;A&lt;/name&gt;&lt;/row&gt;" gives "id:5"
        /// and "name:A". Blank input gives an empty list; malformed XML makes LoadXml throw
        /// XmlException.
        /// </summary>
        public List<string> SplitXML(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
                return new List<string>();
            List<string> list = new List<string>();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            foreach (XmlNode node in doc.ChildNodes)
            {
                foreach (XmlNode chidren in node.ChildNodes)
                {
                    list.Add(chidren.Name + ":" + chidren.InnerText);
                }
            }
            return list;
        }


        /// <summary>
        /// Returns the InnerText of the first element with that exact tag anywhere in the document,
        /// or an empty string when the input is blank or nothing matches; it never returns null.
        /// </summary>
        public static string getValue(string xml, string field)
        {
            if (string.IsNullOrWhiteSpace(xml))
                return "";
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            XmlNodeList nodeList;
            nodeList = doc.GetElementsByTagName(field);
            if (nodeList != null && nodeList.Count > 0)
            {
                return nodeList.Item(0).InnerText;
            }
            else
                return "";
        }


        /// <summary>
        /// Formats year/month/day hour:minute in the Persian calendar without zero padding. A
        /// default ChangeDate lies before PersianCalendar's earliest supported date, so the Get
        /// calls throw ArgumentOutOfRangeException.
        /// </summary>
        string PersianDate(DateTime DateTime1)
        {
            PersianCalendar persianCalendar = new PersianCalendar();

            return string.Format("{0}/{1}/{2} {3}:{4}",
                persianCalendar.GetYear(DateTime1),
                persianCalendar.GetMonth(DateTime1),
                persianCalendar.GetDayOfMonth(DateTime1),
                persianCalendar.GetHour(DateTime1),
                persianCalendar.GetMinute(DateTime1));
        }

    }

    /// <summary>
    /// The ignores come before AutoMap, which skips already configured properties, so only stored
    /// audit fields become columns.
    /// </summary>
    public class MasterAuditTableMapper : ClassMapper<MasterAuditTableVO>
    {
        public MasterAuditTableMapper()
        {
            Table("MasterAuditTable");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.OldRecord_Changed).Ignore();
            Map(x => x.NewRecord_Changed).Ignore();
            Map(x => x.Name).Ignore();
            Map(x => x.DmlTypeTrans).Ignore();
            Map(x => x.PersianChangeDate).Ignore();
            Map(x => x.Difference).Ignore();
            AutoMap();
        }
    }
}
