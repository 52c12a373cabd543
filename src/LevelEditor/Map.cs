/*
 * Renders a LevelData onto a bitmap of square tiles, resolving each image by asset name through
 * LevelData.getAssetImage. drawMap draws border walls first, then structures, recharge points,
 * start points, traps, player and goal, so later layers paint over earlier ones on a shared cell.
 */
using System;
using System.Drawing;
using System.Xml.Linq;

namespace LevelEditor
{
    public class Map
    {
        /// <summary>
        /// Tile side in pixels; grid coordinates are multiplied by it before they reach putImage.
        /// </summary>
        public int size = 32;
        public Image map;
        LevelData data;

        /// <summary>
        /// x and y are pixel offsets while w and h count tiles, so w=2 draws 64 pixels wide at the
        /// default size.
        /// </summary>
        Image paste(Image source, Image target, int x, int y,int w,int h)
        {
            using (Graphics g = Graphics.FromImage(target))
                g.DrawImage(source, x, y,size*w,size*h);


            return target;
        }

        /// <summary>
        /// Expects pixel coordinates; the name is resolved through data, so drawMap has to set data
        /// first.
        /// </summary>
        void putImage(string img,int x, int y, int w =1 , int h =1)
        {
            // The picture is released once drawn, so its file is not held open.
            using (Image source = Image.FromFile(data.getAssetImage(img)))
                map = paste(source,map, x, y,w,h);
        }


        public void drawMap(LevelData _data)
        {
            data = _data;


            int width = (int)data.settings.Attribute("width");
            int height = (int)data.settings.Attribute("height");


            // A 9x9 level gives a 288x288 bitmap.
            map = new Bitmap(width*size, height*size);


            // Top and bottom rows first, then the left and right columns, so each corner is drawn
            // twice.
            for (int i = 0; i < width; i++)
            {
                putImage("BasicWall", i*size, 0);
                putImage("BasicWall", i * size, (height -1)*size);
            }
            
            for (int i = 0; i < height; i++)
            {
                putImage("BasicWall", 0, i * size);
                putImage("BasicWall", (width - 1)*size, i * size);
            }

            for (int i = 0; i < data.structures.Count; i++)
            {
                int w= (int)data.structures[i].Attribute("w");
                int h = (int)data.structures[i].Attribute("h");
                string structureid = (string)data.structures[i].Attribute("structureid");
                // A BasicWall is tiled once per cell, e.g. w=3 and h=2 gives six images; any other
                // structure is one image stretched over 2x2 tiles whatever its w and h.
                if (structureid == "BasicWall")
                {
                    for (int j = 0; j < w; j++)
                    {
                        for (int k = 0; k < h; k++)
                        {
                            putImage(structureid, j * size + (int)data.structures[i].Attribute("x") * size, k * size + (int)data.structures[i].Attribute("y") * size, 1, 1);
                        }
                    }
                }else{
                    putImage(structureid, (int)data.structures[i].Attribute("x") * size, (int)data.structures[i].Attribute("y") * size, 2, 2);
                }
               
            }

            for (int i = 0; i < data.rechargepoints.Count; i++)
            {
                putImage("rechargepoint_01", (int)data.rechargepoints[i].Attribute("x")*size, (int)data.rechargepoints[i].Attribute("y")*size,1,1);


            }

            for (int i = 0; i < data.startingpoints.Count; i++)
            {
                putImage("Entrance", (int)data.startingpoints[i].Attribute("x") * size, (int)data.startingpoints[i].Attribute("y") * size, 1, 1);


            }

            foreach (XElement x in data.traps)
            { 
             
                // Only type "slow" uses floortrap_01; every other type draws floortrap_02.
                if((string)x.Attribute("type")=="slow")
                putImage("floortrap_01",(int) x.Attribute("x") * size,(int) x.Attribute("y") * size, 1, 1);
                else putImage("floortrap_02", (int)x.Attribute("x") * size, (int)x.Attribute("y") * size, 1, 1);
            }

            // playerstart and goal must be set, as they are after newLevel or a file that has
            // both.
            putImage("RobotBody", (int)data.playerstart.Attribute("x") * size, (int)data.playerstart.Attribute("y") * size, 1, 1);
            
            putImage("scientist_01", (int)data.goal.Attribute("x") * size, (int)data.goal.Attribute("y") * size, 1, 1);
      
       
        }


    }
}
