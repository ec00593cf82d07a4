/*
 * Describes a tree of version entries and converts it to and from JSON with Json.NET.
 * RenveriaVersionDetail holds the top-level nodes, and each RenveriaVersionNode may hold its own
 * child Nodes along with display text, an image index, a font and colours.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Drawing;

namespace WelsaNex.ValueObject
{
    public class RenveriaVersionDetail
    {
        public List<RenveriaVersionNode> Nodes { get; set; }

        public string Serialize(bool indented = false)
        {
            return JsonConvert.SerializeObject(this, indented ? Formatting.Indented : Formatting.None);
        }
        public static RenveriaVersionDetail DeSerialize(String jsonString)
        {
            return JsonConvert.DeserializeObject<RenveriaVersionDetail>(jsonString);
        }
    }

    public class RenveriaVersionNode
    {
        /// <summary>
        /// New nodes start expanded with an empty link, and Nodes stays null until assigned.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public string RelatedLink { get; set; } = "";
        public List<RenveriaVersionNode> Nodes { get; set; }
        public String Title { get; set; }
        public String Description { get; set; }
        public int ImageIndex { get; set; }
        public Font UIFont { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }
}
