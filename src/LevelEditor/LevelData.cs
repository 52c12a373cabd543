/*
 * Holds the level being edited as lists of XElements, loads it from XML or starts a fresh one, and
 * turns grid clicks into placing or removing level objects. newLevel and loadLevel both call
 * loadAssets first, then fill every list by element name, so the asset lookups (creepIDs, actors,
 * arsenal, getAssetImage) work afterwards. handleSelection is the editing entry point: it either
 * clears an occupied cell through removeThingOn or builds a new element with one of the make
 * helpers. resultXML puts the shared lists back together into one document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LevelEditor
{
    public class LevelData
    {
        public XElement settings;
        public XElement playerstart;
        public XElement goal;
        /// <summary>
        /// Creep entry points; each carries a numeric id, which makeStartPoint extends and
        /// makeSquad refers to through startpointid.
        /// </summary>
        public List<XElement> startingpoints = new List<XElement>();
       
        public List<XElement> traps = new List<XElement>();
        public List<XElement> rechargepoints = new List<XElement>();
        public List<XElement> structures = new List<XElement>();
        public List<XElement> upgrades = new List<XElement>();
        public List<XElement> story = new List<XElement>();
        public List<XElement> tutorial = new List<XElement>();

        public List<XElement> waves = new List<XElement>();
      
        /// <summary>
        /// The six kinds listed here are the same strings handleSelection switches on.
        /// </summary>
        public List<string> maintypes = new List<string>();
        /// <summary>
        /// Subselection names for structures; makeStructure treats any name containing "Tower" as
        /// 2x2.
        /// </summary>
        public List<string> structuretypes = new List<string>();
        public List<string> traptypes = new List<string>();
        /// <summary>
        /// The XML text of each pic element in the asset file, rebuilt by every loadAssets call.
        /// </summary>
        public List<string> assetlist;

        public List<string> creepIDs;
        public List<string> actors;
        public List<string> arsenal;

        /// <summary>
        /// The parsed asset catalogue from assetPath; it stays null until loadAssets runs, and
        /// collectTypeFromAssets and getAssetImage read it.
        /// </summary>
        public XDocument assets;

        public string assetPath;
        public LevelData(string _assetPath)
        {
            assetPath = _assetPath;
            maintypes.Add("structure");
            maintypes.Add("trap");
            maintypes.Add("player");
            maintypes.Add("start");
            maintypes.Add("recharge");
            maintypes.Add("goal");

            structuretypes.Add("BasicWall");
            structuretypes.Add("StandardTower");
            structuretypes.Add("ColdTower");

            traptypes.Add("fire");
            traptypes.Add("slow");
        }

        /// <summary>
        /// Reading from an empty document gives every list a new empty list, so this drops any
        /// previous level before seeding defaults: a 9x9 map, player at (4,4), goal at (7,7), one
        /// talk line and one start point.
        /// </summary>
        public void newLevel()
        {

            loadAssets();
     
            XDocument lvl =new XDocument();

            readElements(lvl, "upgrade", out upgrades);
            readElements(lvl, "trap", out traps);
            readElements(lvl, "recharge", out rechargepoints);
            readElements(lvl, "structure", out structures);
            readElements(lvl, "talk", out story);
            readElements(lvl, "tutorial", out tutorial);
            readElements(lvl, "wave", out waves);
            readElements(lvl, "start", out startingpoints);
            story.Add(new XElement("talk", new XAttribute("charactername", "Player"), new XAttribute("text", "Just me i guess")));
            settings = new XElement("settings", new XAttribute("width", "9"), new XAttribute("height", "9"), new XAttribute("startenergy", "500"), new XAttribute("maxcreeps", "10"));
            playerstart = makePlayerStart(4,4);
            goal = makeGoal(7, 7);
            // This start point with id 1 gives makeStartPoint a maximum id to build on.
            startingpoints.Add(new XElement("start", new XAttribute("x", "1"), new XAttribute("y", "1"), new XAttribute("id", "1")));
        }
        /// <summary>
        /// Elements are gathered by name at any depth, not only under the root. settings, player
        /// and goal take the first match in document order and stay null if the file has none.
        /// </summary>
        public void loadLevel(string path)
        {

            loadAssets();

            XDocument lvl = XDocument.Load(path);
            readElements(lvl, "upgrade", out upgrades);
            readElements(lvl, "trap", out traps);
            readElements(lvl, "recharge", out rechargepoints);
            readElements(lvl, "structure", out structures);
            readElements(lvl, "talk", out story);
            readElements(lvl, "tutorial", out tutorial);
            readElements(lvl, "wave", out waves);


            settings= lvl.Descendants("settings").FirstOrDefault();
            playerstart= lvl.Descendants("player").FirstOrDefault();
            goal =lvl.Descendants("goal").FirstOrDefault();
            readElements(lvl, "start", out startingpoints);
            
        }
        /// <summary>
        /// Assigns a new list through the out parameter rather than clearing the old one, so a
        /// reference to the previous list keeps the previous elements. Matches are collected in
        /// document order.
        /// </summary>
        private void readElements(XDocument lvl, string eType, out List<XElement> list)
        {

            list = new List<XElement>();
            IEnumerable<XElement> items = lvl.Descendants().Where(p => p.Name == eType);
            foreach (XElement item in items)
            {
                list.Add(item);
            }
        }
        /// <summary>
        /// The child order is fixed here; each list adds its elements in place, and null single
        /// elements such as a missing goal are left out.
        /// </summary>
        public XDocument resultXML()
        {

            XDocument lvl = new XDocument(new XElement("data",
                                                        settings,
                                                        playerstart,
                                                        goal,
                                                        startingpoints,
                                                        traps,
                                                        rechargepoints,
                                                        structures,
                                                        upgrades,
                                                        story,
                                                        waves,
                                                        tutorial
                                                        ));
            return lvl;
        }
        /// <summary>
        /// Selects elements whose last attribute contains the plural folder, e.g. type "tower"
        /// matches values containing "towers/", and returns each match's first attribute value.
        /// </summary>
        private List<string> collectTypeFromAssets(string type)
        {
            
            IEnumerable<XElement> items = assets.Descendants().Where(p => p.HasAttributes && ((p.LastAttribute.Value).Contains(type + "s/")));
            List<string> res = new List<string>();
            foreach (XElement item in items)
            {
                res.Add(item.FirstAttribute.Value);
            }
            return res;
        }

        /// <summary>
        /// Must run before any lookup that reads assets; both newLevel and loadLevel call it first.
        /// </summary>
        public void loadAssets()
        {
            
            assetlist = new List<string>();
            assets = XDocument.Load(assetPath);
            IEnumerable<XElement> items = assets.Descendants().Where(p => p.Name == "pic");
            foreach (XElement item in items)
            {
                assetlist.Add(item.ToString());
            }

            creepIDs = collectTypeFromAssets("creep");
            actors = collectTypeFromAssets("face");
            arsenal = collectTypeFromAssets("tower");
            // arsenal ends up with towers first, then weapons.
            arsenal.AddRange(collectTypeFromAssets("weapon"));

        }


        //Helper functions for editing
        public bool containsSomething(int x, int y)
        {

            // Only origin cells are compared, so a 2x2 tower counts only at its own x,y; player
            // and goal are not checked at all.
            IEnumerable<XElement> structureitems = structures.Where(p => (int)p.Attribute("x") == x && (int)p.Attribute("y") == y);
            IEnumerable<XElement> traptitems = traps.Where(p => (int)p.Attribute("x") == x && (int)p.Attribute("y") == y);
            IEnumerable<XElement> rechargepointitems = rechargepoints.Where(p => (int)p.Attribute("x") == x && (int)p.Attribute("y") == y);
            IEnumerable<XElement> startingpointitems = startingpoints.Where(p => (int)p.Attribute("x") == x && (int)p.Attribute("y") == y);
            return (structureitems.Count() > 0 || traptitems.Count() > 0 || rechargepointitems.Count() > 0 || startingpointitems.Count() > 0 );
        }
        /// <summary>
        /// Removes at most one element per list at this cell. A start point goes only while more
        /// than one exists, so at least one remains for makeStartPoint.
        /// </summary>
        public void removeThingOn(int x, int y)
        {

            IEnumerable<XElement> structureitems = structures.Where(p => (int)p.Attribute("x") == x && (int)p.Attribute("y") == y);
            if (structureitems.Count() > 0) structures.Remove(structureitems.FirstOrDefault());
            IEnumerable<XElement> traptitems = traps.Where(p => (int)p.Attribute("x") == x && (int)p.Attribute("y") == y);
            if (traptitems.Count() > 0) traps.Remove(traptitems.FirstOrDefault());
            IEnumerable<XElement> rechargepointitems = rechargepoints.Where(p => (int)p.Attribute("x") == x && (int)p.Attribute("y") == y);
            if (rechargepointitems.Count() > 0) rechargepoints.Remove(rechargepointitems.FirstOrDefault());
            XElement startitem = startingpoints.Where(p => (int)p.Attribute("x") == x && (int)p.Attribute("y") == y).FirstOrDefault();
            if (startingpoints.Count() > 1) startingpoints.Remove(startitem);
        }

        public XElement makeGoal(int x, int y)
        {


             return new XElement("goal", new XAttribute("x", x), new XAttribute("y", y));
            
        }

        public XElement makeStartPoint(int x, int y)
        {

            // The new id is one above the highest, e.g. ids 1 and 3 give 4. At least one start
            // point must exist, because Max over an empty list throws.
            int max = startingpoints.Max(l => int.Parse(l.Attribute("id").Value));
            return new XElement("start", new XAttribute("x", x), new XAttribute("y", y), new XAttribute("id", max + 1)); 
        }

        public XElement makeRechargePoint(int x, int y)
        {
            return new XElement("recharge", new XAttribute("x", x), new XAttribute("y", y));
        }
        public XElement makePlayerStart(int x, int y)
        {
            return new XElement("player", new XAttribute("x", x), new XAttribute("y", y));
        }

        public XElement makeStructure(string id, int x, int y, int w, int h)
        {

            // Towers are forced to 2x2 whatever w and h were passed, which matches Map drawing
            // every non-wall structure at 2x2.
            if (id.Contains("Tower"))
            {
                w =h= 2;
            }
            return new XElement("structure", new XAttribute("structureid", id), new XAttribute("x", x), new XAttribute("y", y), new XAttribute("w", w), new XAttribute("h", h));
        
        }
        public XElement makeTrap(string id, int x, int y)
        {

            return new XElement("trap", new XAttribute("type", id), new XAttribute("x", x), new XAttribute("y", y));

        }

        public XElement makeWave(int timeout)
        {
            return new XElement("wave", new XAttribute("timeout", timeout));
        }

        public XElement makeSquad(string creepid, int startpointid, int amount, int spacing)
        {
            return new XElement("squad", new XAttribute("creepid", creepid), new XAttribute("startpointid", startpointid), new XAttribute("amount", amount), new XAttribute("spacing", spacing));
        }



        public XElement makeUpgrade(string id)
        {
            return new XElement("upgrade", new XAttribute("id", id));

        }
        /// <summary>
        /// Acts as a toggle: clicking an occupied cell clears it and places nothing, and a second
        /// click on the now empty cell places the selection.
        /// </summary>
        public void handleSelection(string type, string subselection, int x, int y, int w = 1, int h = 1)
        {
                      

            if (containsSomething(x, y)) removeThingOn(x, y); else
                switch (type)
                {



                    case "structure":
                       structures.Add(makeStructure(subselection,x,y,w,h));
                        break;

                    case "trap":
                        traps.Add(makeTrap(subselection,x,y));

                        break;


                    // Player and goal are single elements, so placing them moves them instead of
                    // adding another.
                    case "player":
                        playerstart =makePlayerStart(x,y);
                        
                        break;



                    case "start":

                        startingpoints.Add(makeStartPoint(x,y));
                        

                        break;


                    case "recharge":

                        rechargepoints.Add(makeRechargePoint(x,y));

                        break;

                    case "goal":
                        goal = makeGoal(x,y);

                        break;

                }

        }
        /// <summary>
        /// Maps an asset name to the file attribute of the matching pic element under the images
        /// folder, e.g. "images\" plus that file name; with no match it returns an empty path.
        /// </summary>
        public string getAssetImage(string assetid)
        {
            IEnumerable<XElement> res = assets.Descendants().Where(p => p.Name == "pic" && (string)p.Attribute("name") == assetid);
            if (res.Any()) return "images\\" +(string)res.FirstOrDefault().Attribute("file");
            else return "";
        }

    }
}
