/*
 * Draws a Level as a grid of s_blockSize squares zoomed by Scale, with the selected square, link
 * lines and a name/author caption drawn on top. Mouse clicks are turned into grid coordinates.
 * Depending on the main window's mode, a click selects that square, asks the window to edit it, or
 * adds or removes a link between the selected square and the clicked one. Level, RowSelected and
 * ColSelected (-1 meaning no selection) and the clamped Scale are the shared state that drawing
 * and clicks both read. A MainWindow must be assigned before clicks do anything, and NewLevel
 * resets level, selection and zoom together.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Globalization;

namespace LevelEditor
{
    public partial class LevelViewer : UserControl
    {
        // Dependency Properties
        public static readonly DependencyProperty RowSelectedProperty = DependencyProperty.Register("RowSelected", typeof(int), typeof(LevelViewer));
        /// <summary>
        /// Both selection properties are registered without metadata, so they default to 0 (square
        /// 0,0 counts as selected until NewLevel or ResetSelection stores -1), and changing them
        /// does not by itself repaint the control.
        /// </summary>
        public static readonly DependencyProperty ColSelectedProperty = DependencyProperty.Register("ColSelected", typeof(int), typeof(LevelViewer));
        /// <summary>
        /// Also registered without metadata, so assigning a different level does not repaint the
        /// control by itself.
        /// </summary>
        public static readonly DependencyProperty LevelProperty = DependencyProperty.Register("Level", typeof(Level), typeof(LevelViewer));

        // Constructor
        public LevelViewer()
        {
            InitializeComponent();
            // Pens and brushes are built once here and reused on every OnRender call instead of
            // per square; the grid outline is 1 wide and the selection outline 2.
            m_pen = new Pen(new SolidColorBrush(Color.FromRgb(0, 0, 0)), 1);
            m_selectionPen = new Pen(new SolidColorBrush(Color.FromRgb(0, 0, 0)), 2);
            m_linkPen = new Pen(new SolidColorBrush(Color.FromRgb(255, 201, 14)), 3);
            m_brushBackground = new SolidColorBrush(Color.FromRgb(255, 255, 255));
            m_brushSelection = new SolidColorBrush(Color.FromArgb(96, 255, 201, 14));
            // Bold Courier New face used for the single-letter square labels.
            m_textFont = new Typeface(new FontFamily("Courier New"), FontStyles.Normal, FontWeights.Bold, FontStretches.Normal );
            // Every click on the control, including one on the caption below the grid, goes
            // through LevelViewer_MouseDown.
            this.MouseDown += new MouseButtonEventHandler(LevelViewer_MouseDown);
            // Until the MainWindow setter runs, the click handler returns at once.
            m_mainWindow = null;
        }
        /// <summary>
        /// Replaces the level with a fresh one, sets the selection to -1,-1 and the zoom to 1; it
        /// does not call InvalidateVisual.
        /// </summary>
        public void NewLevel()
        {
            Level = new Level();
            this.RowSelected = -1;
            this.ColSelected = -1;
            // Goes through the clamping setter; 1.0 is inside 0.2..5 and is stored as is.
            this.Scale = 1.0f;
        }

        // OverRide
        protected override void OnRender(DrawingContext drawingContext)
        {
            // Every drawing call below uses grid units, where one square is s_blockSize wide.
            base.OnRender(drawingContext);

            // The scale is pushed before the null check and never popped, so every later drawing
            // call, including the caption, is zoomed by it.
            drawingContext.PushTransform(new ScaleTransform(Scale, Scale));

            // With no level, only the transform has been pushed and nothing is drawn.
            if (Level == null)
                return;
            // Columns map to x and rows to y: square (row 3, col 2) fills the 50x50 rectangle
            // whose corner is at (100, 150).
            for (uint row = 0; row < Level.Rows; row++)
            {
                for (uint col = 0; col < Level.Cols; col++)
                {
                    // Letter-labelled types get a filled square plus a centred letter, switch
                    // types a NORMAL background with a coloured disc, and other types only a
                    // filled square.
                    E_Square squareType = Level.GetSquare(row, col).Type;
                    switch (squareType)
                    {
                        case E_Square.START_BLUE:
                        {
                            drawingContext.DrawRectangle(SquareTypeDictionnary.SquareToBrush(squareType), m_pen, new Rect(new Point(col*s_blockSize, row*s_blockSize), new Size(s_blockSize, s_blockSize)));
                            FormattedText l_text = new FormattedText("S", CultureInfo.CurrentCulture, FlowDirection.LeftToRight, m_textFont, 20, Brushes.Black);
                            // The letter is centred by subtracting half its measured size from the
                            // cell centre: col 2 with text 12 wide gives x = 100 + 25 - 6 = 119.
                            drawingContext.DrawText(l_text, new Point(col*s_blockSize+s_blockSize/2-l_text.Width/2,row*s_blockSize+s_blockSize/2-l_text.Height/2));
                        }
                        break;
                        // Drawn exactly like the blue start; only the brush returned for the type
                        // differs, and the letter is the same.
                        case E_Square.START_RED:
                        {
                            drawingContext.DrawRectangle(SquareTypeDictionnary.SquareToBrush(squareType), m_pen, new Rect(new Point(col * s_blockSize, row * s_blockSize), new Size(s_blockSize, s_blockSize)));
                            FormattedText l_text = new FormattedText("S", CultureInfo.CurrentCulture, FlowDirection.LeftToRight, m_textFont, 20, Brushes.Black);
                            drawingContext.DrawText(l_text, new Point(col * s_blockSize + s_blockSize / 2 - l_text.Width / 2, row * s_blockSize + s_blockSize / 2 - l_text.Height / 2));
                        }
                        break;
                        case E_Square.END_BLUE:
                        {
                            drawingContext.DrawRectangle(SquareTypeDictionnary.SquareToBrush(squareType), m_pen, new Rect(new Point(col * s_blockSize, row * s_blockSize), new Size(s_blockSize, s_blockSize)));
                            FormattedText l_text = new FormattedText("E", CultureInfo.CurrentCulture, FlowDirection.LeftToRight, m_textFont, 20, Brushes.Black);
                            drawingContext.DrawText(l_text, new Point(col * s_blockSize + s_blockSize / 2 - l_text.Width / 2, row * s_blockSize + s_blockSize / 2 - l_text.Height / 2));
                        }
                        break;
                        case E_Square.END_RED:
                        {
                            drawingContext.DrawRectangle(SquareTypeDictionnary.SquareToBrush(squareType), m_pen, new Rect(new Point(col * s_blockSize, row * s_blockSize), new Size(s_blockSize, s_blockSize)));
                            FormattedText l_text = new FormattedText("E", CultureInfo.CurrentCulture, FlowDirection.LeftToRight, m_textFont, 20, Brushes.Black);
                            drawingContext.DrawText(l_text, new Point(col * s_blockSize + s_blockSize / 2 - l_text.Width / 2, row * s_blockSize + s_blockSize / 2 - l_text.Height / 2));
                        }
                        break;
                        case E_Square.DOOR:
                        {
                            drawingContext.DrawRectangle(SquareTypeDictionnary.SquareToBrush(squareType), m_pen, new Rect(new Point(col * s_blockSize, row * s_blockSize), new Size(s_blockSize, s_blockSize)));
                            FormattedText l_text = new FormattedText("D", CultureInfo.CurrentCulture, FlowDirection.LeftToRight, m_textFont, 20, Brushes.Black);
                            drawingContext.DrawText(l_text, new Point(col * s_blockSize + s_blockSize / 2 - l_text.Width / 2, row * s_blockSize + s_blockSize / 2 - l_text.Height / 2));
                        }
                        break;
                        case E_Square.SWITCH_NORMAL:
                        {
                            // The cell is filled with the NORMAL brush so that only the disc
                            // carries the switch's own brush.
                            drawingContext.DrawRectangle(SquareTypeDictionnary.SquareToBrush(E_Square.NORMAL), m_pen, new Rect(new Point(col * s_blockSize, row * s_blockSize), new Size(s_blockSize, s_blockSize)));
                            // s_blockSize is a uint, so s_blockSize/4 is integer division: the
                            // disc has radius 12 and its centre is 25 units into the cell.
                            drawingContext.DrawEllipse(SquareTypeDictionnary.SquareToBrush(squareType), m_pen, new Point(col * s_blockSize + s_blockSize / 2, row * s_blockSize + s_blockSize / 2), s_blockSize/4, s_blockSize/4);
                        }
                        break;
                        case E_Square.SWITCH_BLUE:
                        {
                            drawingContext.DrawRectangle(SquareTypeDictionnary.SquareToBrush(E_Square.NORMAL), m_pen, new Rect(new Point(col * s_blockSize, row * s_blockSize), new Size(s_blockSize, s_blockSize)));
                            drawingContext.DrawEllipse(SquareTypeDictionnary.SquareToBrush(squareType), m_pen, new Point(col * s_blockSize + s_blockSize / 2, row * s_blockSize + s_blockSize / 2), s_blockSize / 4, s_blockSize / 4);
                        }
                        break;
                        case E_Square.SWITCH_RED:
                        {
                            drawingContext.DrawRectangle(SquareTypeDictionnary.SquareToBrush(E_Square.NORMAL), m_pen, new Rect(new Point(col * s_blockSize, row * s_blockSize), new Size(s_blockSize, s_blockSize)));
                            drawingContext.DrawEllipse(SquareTypeDictionnary.SquareToBrush(squareType), m_pen, new Point(col * s_blockSize + s_blockSize / 2, row * s_blockSize + s_blockSize / 2), s_blockSize / 4, s_blockSize / 4);
                        }
                        break;
                        case E_Square.HOLE:
                        {
                            drawingContext.DrawRectangle(SquareTypeDictionnary.SquareToBrush(squareType), m_pen, new Rect(new Point(col * s_blockSize, row * s_blockSize), new Size(s_blockSize, s_blockSize)));
                            FormattedText l_text = new FormattedText("H", CultureInfo.CurrentCulture, FlowDirection.LeftToRight, m_textFont, 20, Brushes.Black);
                            drawingContext.DrawText(l_text, new Point(col * s_blockSize + s_blockSize / 2 - l_text.Width / 2, row * s_blockSize + s_blockSize / 2 - l_text.Height / 2));
                        }
                        break;
                        default:
                        {
                            // Types with no case here, such as NORMAL, IMMUABLE and the block
                            // types, are plain squares in their dictionary brush.
                            drawingContext.DrawRectangle(SquareTypeDictionnary.SquareToBrush(squareType), m_pen, new Rect(new Point(col * s_blockSize, row * s_blockSize), new Size(s_blockSize, s_blockSize)));
                        }
	                    break;
                    }
                }
            }
           
            // on dessine la selection
            if (RowSelected !=-1 && ColSelected != -1)
                drawingContext.DrawRectangle(m_brushSelection, m_selectionPen, new Rect(new Point(ColSelected * s_blockSize, RowSelected * s_blockSize), new Size(s_blockSize, s_blockSize)));

            // on dessine les liaisons
            foreach (Link _link in Level.Links)
            {
                // Links are drawn after the squares and the selection, so their lines lie on top;
                // 50/2 is computed in uint arithmetic, giving 25.
                float l_halfSquare = s_blockSize / 2;
                // Joins the centres of the source and destination squares.
                drawingContext.DrawLine(m_linkPen, new Point(_link.Source.Col * s_blockSize + l_halfSquare, _link.Source.Row * s_blockSize + l_halfSquare), new Point(_link.Dest.Col * s_blockSize + l_halfSquare, _link.Dest.Row * s_blockSize + l_halfSquare));
                
                // These two diagonals draw an X from corner to corner across the destination
                // square, which tells the destination end apart from the source.
                drawingContext.DrawLine(m_linkPen, new Point(_link.Dest.Col * s_blockSize, _link.Dest.Row * s_blockSize), new Point(_link.Dest.Col * s_blockSize + s_blockSize, _link.Dest.Row * s_blockSize + s_blockSize));
                drawingContext.DrawLine(m_linkPen, new Point(_link.Dest.Col * s_blockSize, _link.Dest.Row * s_blockSize + s_blockSize), new Point(_link.Dest.Col * s_blockSize + s_blockSize, _link.Dest.Row * s_blockSize));
            }

            // On dessine le nom et l'auteur du niveau
            {
                // The caption sits a quarter square below the grid: with 10 rows it is placed at y
                // = 500 + 12 = 512, because 50/4 is 12 in uint arithmetic.
                FormattedText l_text = new FormattedText(Level.Name + " by " + Level.Author, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, new Typeface("Verdana"), 14, Brushes.Gray);
                drawingContext.DrawText(l_text, new Point(0 , Level.Rows * s_blockSize + s_blockSize / 4));
            }
        }

        // Events
        protected void LevelViewer_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The mode that decides what a click does comes from the main window, so without one
            // there is nothing to do.
            if (m_mainWindow == null)
                return;
            // The handler is attached to this control's own MouseDown, so sender is normally this
            // same control.
            LevelViewer l_sender = sender as LevelViewer;
            if (l_sender == null)
                return;

            // The position is in unzoomed control pixels, so the cell size is multiplied by Scale:
            // at Scale 2, Y = 230 gives 230 / 100 = 2.3, truncated to row 2.
            Point l_pointOfClick = e.GetPosition(this);
            uint l_clickedRow = (uint)(l_pointOfClick.Y / (s_blockSize * l_sender.Scale));
            uint l_clickedCol = (uint)(e.GetPosition(this).X / (s_blockSize * l_sender.Scale));
            // A click outside the grid, such as on the caption below it, names no square.
            if (l_sender.Level != null && (l_clickedRow >= l_sender.Level.Rows || l_clickedCol >= l_sender.Level.Cols))
                return;
            
            // The clicked cell becomes the selection; the explicit repaint is needed because the
            // selection properties do not trigger one.
            if (m_mainWindow.Mode == E_Mode.SELECTION)
            {
                l_sender.RowSelected = (int)l_clickedRow;
                l_sender.ColSelected = (int)l_clickedCol;
                this.InvalidateVisual();
            }
            else if (m_mainWindow.Mode == E_Mode.EDITION)
            {
                // Editing is handed to the main window, and the flag tells it whether the right
                // button is held; this branch does not request a repaint.
                m_mainWindow.EditSquare(l_clickedRow, l_clickedCol, e.RightButton==MouseButtonState.Pressed);
            }
            else if (m_mainWindow.Mode == E_Mode.ADD_LINK)
            {
                if (l_sender.Level == null)
                    return;
                Level l_level = l_sender.Level;
                // The selected square is one end and the clicked square the other. Link accepts
                // them in either order. With nothing selected, as after a new level, there is no
                // link to add.
                if (l_sender.RowSelected >= 0 && l_sender.ColSelected >= 0)
                    Level.AddLink(l_level.GetSquare((uint)l_sender.RowSelected, (uint)l_sender.ColSelected), l_level.GetSquare(l_clickedRow, l_clickedCol));
                // The mode returns to SELECTION whether or not a link was added, so each link
                // action uses a single click after the first square is selected.
                m_mainWindow.Mode = E_Mode.SELECTION;
                this.InvalidateVisual();
            }
            else if (m_mainWindow.Mode == E_Mode.REMOVE_LINK)
            {
                if (l_sender.Level == null)
                    return;
                Level l_level = l_sender.Level;
                // Removal uses the same pair as adding: the selected square and the clicked one,
                // and it is skipped when nothing is selected.
                if (l_sender.RowSelected >= 0 && l_sender.ColSelected >= 0)
                    Level.RemoveLink(l_level.GetSquare((uint)l_sender.RowSelected, (uint)l_sender.ColSelected), l_level.GetSquare(l_clickedRow, l_clickedCol));
                m_mainWindow.Mode = E_Mode.SELECTION;
                this.InvalidateVisual();
            }
        }

        // Method
        public void ResetSelection()
        {
            // -1 in both is the no-selection value that OnRender and the link modes test for; the
            // repaint removes the highlight.
            RowSelected = -1;
            ColSelected = -1;
            this.InvalidateVisual();
        }


        // Accessors
        public Level Level
        {
            get { return (Level)GetValue(LevelProperty); }
            set { SetValue(LevelProperty, value); }
        }
        public int RowSelected
        {
            // Stored as int rather than uint so that -1 can mean no selection.
            get { return (int)GetValue(RowSelectedProperty); }
            set { SetValue(RowSelectedProperty, value); }
        }
        public int ColSelected
        {
            get { return (int)GetValue(ColSelectedProperty); }
            set { SetValue(ColSelectedProperty, value); }
        }
        public MainWindow MainWindow
        {
            // Write-only: the viewer reads the window's Mode and calls its EditSquare but does not
            // hand the window out.
            set { m_mainWindow = value; }
        }
        public float Scale
        {
            get { return m_scale; }
            set
            {
                // Clamps zoom to 0.2..5: 0.1 is stored as 0.2 and 8 as 5. Setting it does not
                // repaint the control by itself.
                if (value < 0.2)
                    m_scale = 0.2f;
                else if (value > 5.0)
                    m_scale = 5.0f;
                else
                    m_scale = value;
            }
        }

        // Static
        public static readonly uint s_blockSize = 50;

        // Attributs
        protected MainWindow m_mainWindow;
        /// <summary>
        /// Has no initializer, so it is 0 until NewLevel or the Scale setter runs.
        /// </summary>
        protected float m_scale;
        protected Pen m_pen;
        protected Pen m_selectionPen;
        /// <summary>
        /// The link pen is 3 wide, heavier than the 1-wide grid pen, so links stand out over cell
        /// borders.
        /// </summary>
        protected Pen m_linkPen;
        protected Brush m_brushBackground;
        /// <summary>
        /// An alpha of 96 out of 255 lets the selected square's own colour show through the
        /// highlight.
        /// </summary>
        protected Brush m_brushSelection;
        protected Typeface m_textFont;
    }
}
