/*
 * Stores an animation scenario as one flat list. In that list, a block-begin item, its contents
 * and a matching block-end item together stand for a nested repeat block. Read clears the
 * scenario, takes the cycle, frames and iter attributes, and walks the direct AnimItem children.
 * It recurses into blocks so that nested items fall between their markers. Write turns the list
 * back into indented AnimItem markup. Level stores each item's depth, which ToString uses for
 * indentation, so it runs after every add and after reading.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Collections;

namespace xmlEditor
{
    /// <summary>
    /// The type field decides which other fields matter: iter for BlockBegin, first, last and the
    /// pauses for Frame, and none for BlockEnd.
    /// </summary>
    class ScenarioItem
    {
        public ScenarioItemType type;
        public decimal iter;
        public decimal first;
        public decimal last;
        public decimal pause_min;
        public decimal pause_max;
        public int level;
        /// <summary>
        /// Sets last to -1, the same default ReadItem uses when the attribute is missing. Each
        /// constructor overwrites the Undefined type afterwards.
        /// </summary>
        void Clear()
        {
            level = 0;
            iter = 0;
            first = 0;
            last = -1;
            pause_min = 0;
            pause_max = 0;
            type = ScenarioItemType.Undefined;
        }
        /// <summary>
        /// Builds the closing marker of a block.
        /// </summary>
        public ScenarioItem()
        {
            Clear();
            type = ScenarioItemType.BlockEnd;
        }
        public ScenarioItem(decimal iter_)
        {
            Clear();
            iter = iter_;
            type = ScenarioItemType.BlockBegin;
        }
        public ScenarioItem(decimal first_, decimal last_, decimal pause_min_, decimal pause_max_)
        {
            Clear();
            first = first_;
            last = last_;
            pause_min = pause_min_;
            pause_max = pause_max_;
            type = ScenarioItemType.Frame;
        }
        /// <summary>
        /// Each level adds two spaces, so level 2 puts four spaces before the tag. A BlockBegin
        /// string is an open tag and forms valid XML only when a BlockEnd follows it. Any other
        /// type returns an empty string, so Write emits nothing for it.
        /// </summary>
        public string ToString(NumberFormatInfo nfi)
        {
            string space = "";
            for (int i = 0; i < level; i++)
            {
                space += "  ";
            }
            switch (type)
            {
                case ScenarioItemType.BlockBegin:
                    return space + "<AnimItem type=\"block\" iter=\"" + iter.ToString(nfi) + "\" >";
                case ScenarioItemType.BlockEnd:
                    return space + "</AnimItem>";
                case ScenarioItemType.Frame:
                    return space + "<AnimItem type=\"frame\" first=\"" + first.ToString(nfi) + "\" last=\"" + last.ToString(nfi) + "\" pause_min=\"" + pause_min.ToString(nfi) + "\" pause_max=\"" + pause_max.ToString(nfi) + "\" />";
            }
            return "";
        }
    }
    class Scenario
    {
        public bool Cycle;
        public decimal iter;
        public decimal PauseReg;
        public decimal nFrame;
        /// <summary>
        /// Holds only ScenarioItem objects, because Write and Level cast every entry.
        /// </summary>
        public ArrayList items;

        /// <summary>
        /// PauseReg is neither read nor written as an XML attribute, so each Read resets it to
        /// 0.08.
        /// </summary>
        public void Clear()
        {
            Cycle = false;
            iter = 1;
            nFrame = 0;
            items.Clear();
            PauseReg = 0.08m;
        }

        public Scenario()
        {
            items = new ArrayList();
            Clear();
        }

        /// <summary>
        /// Adds the begin and end markers together, so the new block is empty and balanced. Frames
        /// added later land after its end marker, not inside it.
        /// </summary>
        public void AddBlock(decimal iter)
        {
            items.Add(new ScenarioItem(iter));
            items.Add(new ScenarioItem());
            Level();
        }

        public void AddFrames(decimal first, decimal last, decimal pause_min, decimal pause_max)
        {
            items.Add(new ScenarioItem(first, last, pause_min, pause_max));
            Level();
        }

        /// <summary>
        /// A missing or unknown type adds nothing. Missing or empty attributes keep the defaults:
        /// iter 1, first 0, last -1 and pauses 0. Text that is not a number makes Convert.ToDecimal
        /// throw.
        /// </summary>
        public void ReadItem(XmlElement root, NumberFormatInfo nfi)
        {
            if (root == null)
                return;
            string buf = root.GetAttribute("type");
            decimal iter = 1;
            decimal first = 0;
            decimal last = -1;
            decimal pause_min = 0;
            decimal pause_max = 0;
            if (buf == "frame")
            {
                buf = root.GetAttribute("first");
                if (buf != null && buf != "")
                {
                    first = Convert.ToDecimal(buf, nfi);
                }
                buf = root.GetAttribute("last");
                if (buf != null && buf != "")
                {
                    last = Convert.ToDecimal(buf, nfi);
                }
                buf = root.GetAttribute("pause_min");
                if (buf != null && buf != "")
                {
                    pause_min = Convert.ToDecimal(buf, nfi);
                }
                buf = root.GetAttribute("pause_max");
                if (buf != null && buf != "")
                {
                    pause_max = Convert.ToDecimal(buf, nfi);
                }
                items.Add(new ScenarioItem(first, last, pause_min, pause_max));
                return;
            }
            if (buf == "block")
            {
                buf = root.GetAttribute("iter");
                if (buf != null && buf != "")
                {
                    iter = Convert.ToDecimal(buf, nfi);
                }
                items.Add(new ScenarioItem(iter));
                // GetElementsByTagName returns all descendants. The parent check keeps only direct
                // children, since the recursive call handles deeper ones; without it, nested items
                // would be added more than once.
                XmlNodeList nodes = root.GetElementsByTagName("AnimItem");
                foreach (XmlElement item in nodes)
                {
                    if (item.ParentNode == root)
                    {
                        ReadItem(item, nfi);
                    }
                }
                // Appended after the children, so the list order mirrors the XML nesting.
                this.items.Add(new ScenarioItem());
            }
        }

        public void Read(XmlElement root, NumberFormatInfo nfi)
        {
            Clear();
            if (root == null)
                return;
            string buf;
            buf = root.GetAttribute("cycle");
            if (buf != null && buf != "")
            {
                // Accepts "True" or "False" in any case, which matches what Cycle.ToString writes.
                Cycle = Convert.ToBoolean(buf, nfi);
            }
            buf = root.GetAttribute("frames");
            if (buf != null && buf != "")
            {
                nFrame = Convert.ToDecimal(buf, nfi);
            }
            buf = root.GetAttribute("iter");
            if (buf != null && buf != "")
            {
                iter = Convert.ToDecimal(buf, nfi);
            }
            XmlNodeList items = root.GetElementsByTagName("AnimItem");
            foreach (XmlElement item in items)
            {
                if (item.ParentNode == root)
                {
                    ReadItem(item, nfi);
                }
            }
            // ReadItem leaves every level at 0, so the depths are fixed here once, after the whole
            // tree is read.
            Level();
        }

        public void Write(XmlElement root, NumberFormatInfo nfi)
        {
            // в Write нельзя модифицировать структуры items, т.к. в панели могут быть ошибочные значения
            root.SetAttribute("cycle", Cycle.ToString(nfi));
            root.SetAttribute("frames", nFrame.ToString(nfi));
            root.SetAttribute("iter", iter.ToString(nfi));
            string buf = "";
            for (int i = 0; i < items.Count; i++)
            {
                buf += (items[i] as ScenarioItem).ToString(nfi);
            }
            // Assigning InnerXml parses the string and replaces the existing children. It throws
            // if the begin and end markers are unbalanced.
            root.InnerXml = buf;
        }

        /// <summary>
        /// An end marker decrements before it is assigned, so it gets the same level as its begin.
        /// A begin increments after it is assigned, so its contents sit one deeper. For example,
        /// the sequence begin, frame, end gets levels 0, 1, 0.
        /// </summary>
        public void Level()
        {
            int level = 0;
            foreach (ScenarioItem item in items)
            {
                if (item.type == ScenarioItemType.BlockEnd)
                {
                    level--;
                }
                item.level = level;
                if (item.type == ScenarioItemType.BlockBegin)
                {
                    level++;
                }
            }
        }
    }
}
