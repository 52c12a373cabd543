/*
 * Holds one editable level: its name, author, skin, a row-major grid of squares sized by the Rows
 * and Cols dependency properties, and a list of links between squares. Changing Rows or Cols goes
 * through the change callback into SetSize, which rebuilds the grid and carries over the squares
 * that still fit. Save writes a line-based text file of key:value headers, map rows and links.
 * Load reads that same format back into this instance, so it expects a freshly built level. Errors
 * in either method are shown in a message box instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.IO;

namespace LevelEditor
{
    /// <summary>
    /// Skin is stored in files as this enum's numeric value, so the order of its members matters.
    /// </summary>
    public enum E_Skin
    {
        DEFAULT,
    }

    public class Level : DependencyObject
    {
        /// <summary>
        /// Both size properties share the change callback, so setting either one from anywhere
        /// resizes the matrix.
        /// </summary>
        public static readonly DependencyProperty RowsProperty =
            DependencyProperty.Register("Rows", typeof(uint), typeof(Level), new PropertyMetadata(new PropertyChangedCallback(propertyChanged)));
        public static readonly DependencyProperty ColsProperty =
            DependencyProperty.Register("Cols", typeof(uint), typeof(Level), new PropertyMetadata(new PropertyChangedCallback(propertyChanged)));

        public static readonly DependencyProperty AuthorProperty =
            DependencyProperty.Register("Author", typeof(string), typeof(Level));
        public static readonly DependencyProperty NameProperty =
            DependencyProperty.Register("Name", typeof(string), typeof(Level));
        public static readonly DependencyProperty SkinProperty =
            DependencyProperty.Register("Skin", typeof(E_Skin), typeof(Level));
        public uint Rows
        {
            get { return (uint)GetValue(RowsProperty); }
            set { SetValue(RowsProperty, value); }
        }

        public uint Cols
        {
            get { return (uint)GetValue(ColsProperty); }
            set { SetValue(ColsProperty, value); }
        }

        public string Author
        {
            get { return GetValue(AuthorProperty) as string; }
            set { SetValue(AuthorProperty, value); }
        }

        public string Name
        {
            get { return GetValue(NameProperty) as string; }
            set { SetValue(NameProperty, value); }
        }

        public E_Skin Skin
        {
            get { return (E_Skin)GetValue(SkinProperty); }
            set { SetValue(SkinProperty, value); }
        }

        /// <summary>
        /// Squares in row-major order: the square at (row, col) sits at index col + row * Cols.
        /// </summary>
        protected Square[] m_matrix;
        /// <summary>
        /// AddLink keeps this list free of invalid entries and duplicates.
        /// </summary>
        protected List<Link> m_links;
        public List<Link> Links { get { return m_links; } }
        /// <summary>
        /// Written as the first header of each saved file.
        /// </summary>
        public static readonly int m_fileVersion = 3;

        public Level()
        {
            Author = "Secret Artist";
            Name = "Unnamed level";
            Skin = E_Skin.DEFAULT;
            // This runs before m_links exists. m_matrix is still null here, so no squares are
            // carried over.
            SetSize(5, 5);
            m_links = new List<Link>();
        }

        /// <summary>
        /// WPF calls this only when the value actually changes, which is what stops the nested
        /// SetSize calls from recursing without end.
        /// </summary>
        private static void propertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Level level = d as Level;
            if (level == null)
            {
                return;
            }
            level.ComputeSize();
        }

        private static void settingsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Level level = d as Level;
            if (level == null)
            {
                return;
            }
            level.ComputeSize();
        }

        public void Save(string _fileName)
        {
            StreamWriter stream = null;
            try
            {
                stream = new StreamWriter(_fileName);

                // Load matches headers by prefix, so their order only matters for rows and cols,
                // which must come before map.
                stream.Write("version:"); stream.WriteLine(m_fileVersion);
                stream.Write("levelName:"); stream.WriteLine(Name);
                stream.Write("author:"); stream.WriteLine(Author);
                // The skin is written as its number, and Load casts it back.
                stream.Write("skin:"); stream.WriteLine((uint)Skin);
                stream.Write("rows:"); stream.WriteLine(Rows);
                stream.Write("cols:"); stream.WriteLine(Cols);
                stream.WriteLine("map:");
                // Each grid row becomes one line of square ids, separated by commas and ended by
                // ':'; with three columns a line reads 'id,id,id:'.
                for (uint row = 0; row < Rows; ++row)
                {
                    for (uint col = 0; col < Cols; ++col)
                    {
                        stream.Write(SquareTypeDictionnary.SquareToId(GetSquare(row, col).Type));
                        if (col == Cols - 1)
                        {
                            stream.WriteLine(":");
                        }
                        else
                        {
                            stream.Write(",");
                        }
                    }
                }
                stream.WriteLine("endmap:");

                foreach (Link link in Links)
                {
                    if (link.IsValid())
                    {
                        stream.Write("link:");
                        // For example, a link from row 1, column 2 to row 3, column 4 is written
                        // as 'link:(1,2)->(3,4)'.
                        stream.WriteLine("({0:D},{1:D})->({2:D},{3:D})", link.Source.Row, link.Source.Col, link.Dest.Row, link.Dest.Col);
                    }
                    else
                    {
                        // An invalid link is left out of the file but does not stop the save.
                        MessageBox.Show("Link invalid ignored", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }

                stream.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Erreur", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            finally
            {
                // A failed save still closes the file, so it is not left locked. The failure is
                // already reported, so a close that fails as well adds nothing.
                try { if (stream != null) stream.Close(); } catch (IOException) { }
            }
        }

        public void Load(string _fileName)
        {

            // Rows and cols are held here until the map header, where they size the grid in one
            // step.
            uint loadedRows = 0;
            uint loadedCols = 0;
            bool loadMap = false;
            uint currentRow = 0;
            StreamReader stream = null;

            try
            {
                stream = new StreamReader(_fileName);
                string line = stream.ReadLine();
                while (line != null)
                {
                    if (line.StartsWith("version:"))
                    {
                        // The version is parsed, so a malformed value stops the load through the
                        // catch.
                        uint.Parse(line.Split(':')[1]);
                    }
                    else if (line.StartsWith("levelName:"))
                    {
                        // Everything after the key's ':' is kept, so a name or author may
                        // contain ':' itself.
                        Name = line.Substring(line.IndexOf(':') + 1);
                    }
                    else if (line.StartsWith("author:"))
                    {
                        Author = line.Substring(line.IndexOf(':') + 1);
                    }
                    else if (line.StartsWith("skin:"))
                    {
                        Skin = (E_Skin)uint.Parse(line.Split(':')[1]);
                    }
                    else if (line.StartsWith("rows:"))
                    {
                        loadedRows = uint.Parse(line.Split(':')[1]);
                    }
                    else if (line.StartsWith("cols:"))
                    {
                        loadedCols = uint.Parse(line.Split(':')[1]);
                    }
                    else if (line.StartsWith("map:"))
                    {
                        // The grid is resized here, so rows: and cols: must appear before map:.
                        // Otherwise they are 0 and no map line is read into the grid.
                        SetSize(loadedRows, loadedCols);
                        loadMap = true;
                    }
                    else if (line.StartsWith("endmap:"))
                    {
                        loadMap = false;
                    }

                    else if (line.StartsWith("link:"))
                    {
                        // Everything after the first ':' is the link text, such as '(1,2)->(3,4)'.
                        string text = line.Split(':')[1];
                        // Scanning from the end lets characters be removed without shifting the
                        // ones still to visit. '(', ')' and '>' are dropped and '-' becomes ',',
                        // so '(1,2)->(3,4)' turns into '1,2,3,4'.
                        for (int i = text.Length - 1; i >= 0; --i)
                        {
                            if (text[i] == '(' || text[i] == ')' || text[i] =='>')
                            {
                                text = text.Remove(i, 1);
                            }
                            else if (text[i] == '-')
                            {
                                text = text.Replace('-', ',');
                            }
                        }
                        string[] indexes = text.Split(',');
                        // The four numbers are source row, source col, destination row and
                        // destination col. AddLink then drops an invalid or duplicate link.
                        AddLink(GetSquare(uint.Parse(indexes[0]), uint.Parse(indexes[1])),
                                GetSquare(uint.Parse(indexes[2]), uint.Parse(indexes[3])));
                    }
                    else if (loadMap)
                    {
                        // Any line between map: and endmap: that no header matched is a grid row,
                        // and lines fill rows in file order.
                        uint currentCol = 0;
                        // The trailing ':' is cut off before splitting and exactly Cols ids are
                        // read. A shorter line throws, and the load stops with a message, leaving
                        // the earlier rows filled.
                        string[] squares = line.Split(':')[0].Split(',');
                        while (currentCol < Cols)
                        {
                            GetSquare(currentRow, currentCol).Type = SquareTypeDictionnary.IdToSquare(squares[currentCol]);
                            ++currentCol;
                        }
                        ++currentRow;
                    }
                    line = stream.ReadLine();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Erreur", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            finally
            {
                // The file is released whether the load ends or stops on an error.
                if (stream != null)
                    stream.Close();
            }
        }

        /// <summary>
        /// Resizes the grid to _rows by _cols and keeps the squares that still fit. Assigning Rows
        /// and Cols fires the change callback, which re-enters this method with the dimensions
        /// known at that moment. The outer call then runs last with both new values. When either
        /// dimension is 0, no new array is built and the previous one stays in place.
        /// </summary>
        protected void SetSize(uint _rows, uint _cols)
        {
            Square[] oldMatrix = m_matrix;
            Rows = _rows;
            Cols = _cols;
            uint size = Rows * Cols;

            if (size > 0)
            {
                m_matrix = new Square[size];
                for (uint index = 0; index < size; ++index)
                {
                    // Example with Cols = 5: index 7 gives row 1 and col 2.
                    uint row = index / Cols;
                    uint col = index - row * Cols;
                    m_matrix[index] = new Square(row, col);
                }
                if (oldMatrix != null)
                {
                    for (uint index = 0; index < oldMatrix.Length; ++index)
                    {
                        // Each old square reports its slot under the new dimensions. A negative id
                        // drops the square; otherwise the old square object, with its type,
                        // replaces the fresh one.
                        int id = oldMatrix[index].GetId(Rows, Cols);
                        if (id >= 0)
                        {
                            m_matrix[id] = oldMatrix[index];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from the current Rows and Cols; the property change callback relies on
        /// this.
        /// </summary>
        public void ComputeSize()
        {
            SetSize(Rows, Cols);
        }

        /// <summary>
        /// Example with Cols = 5: (2, 3) reads index 13. Only the array bounds are checked, so a
        /// column past Cols returns a square from the next row.
        /// </summary>
        public Square GetSquare(uint _row, uint _col)
        {
            return m_matrix[_col + _row * Cols];
        }

        /// <summary>
        /// Link equality decides what counts as a duplicate.
        /// </summary>
        public void AddLink(Square _source, Square _dest)
        {
            Link link = new Link(_source, _dest);
            if (link.IsValid() && m_links.Contains(link) == false)
            {
                m_links.Add(link);
            }
        }

        /// <summary>
        /// Removes the stored link equal to a Link built from these two squares; nothing changes if
        /// none matches.
        /// </summary>
        public void RemoveLink(Square _source, Square _dest)
        {
            Link link = new Link(_source, _dest);
            m_links.Remove(link);
        }
    }
}
