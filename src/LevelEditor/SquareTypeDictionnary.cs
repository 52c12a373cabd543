/*
 * Maps square types to fill brushes and to two-character text codes. A static constructor builds
 * one shared brush array indexed by each enum value's integer, and SquareToBrush reads it when
 * LevelViewer draws. SquareToId and IdToSquare convert a type to its code and back. Each brush is
 * created once and shared by every caller.
 */
using System.Windows.Media;


namespace LevelEditor
{
    public class SquareTypeDictionnary
    {

        static SquareTypeDictionnary()
        {
            // The array has 17 slots, so each enum value used as an index below must fall in
            // 0..16, or the assignment throws.
            m_nbBrushes = 17;
            m_brushes = new Brush[m_nbBrushes];
            // The last slot holds the fallback brush for types not listed in SquareToBrush. It is
            // written first, so a named entry at the same index would replace it.
            m_brushes[m_nbBrushes-1] = new SolidColorBrush(Color.FromRgb(255, 0, 255));
            // Some types share colour values (SWITCH_NORMAL, BLOCK_NORMAL and DOOR; the blue
            // start, switch and end types), so on screen only LevelViewer's letters and discs
            // separate some of them.
            m_brushes[(int)E_Square.NORMAL] = new SolidColorBrush(Color.FromRgb(255, 255, 255));
            m_brushes[(int)E_Square.IMMUABLE] = new SolidColorBrush(Color.FromRgb(32, 32, 32));
            m_brushes[(int)E_Square.START_BLUE] = new SolidColorBrush(Color.FromRgb(55, 117, 200));
            m_brushes[(int)E_Square.START_RED] = new SolidColorBrush(Color.FromRgb(192, 80, 69));
            m_brushes[(int)E_Square.BLOCKING_BLUE] = new SolidColorBrush(Color.FromRgb(23, 55, 96));
            m_brushes[(int)E_Square.BLOCKING_RED] = new SolidColorBrush(Color.FromRgb(120, 47, 40));
            m_brushes[(int)E_Square.BLOCK_NORMAL] = new SolidColorBrush(Color.FromRgb(191, 191, 191));
            m_brushes[(int)E_Square.BLOCK_BLUE] = new SolidColorBrush(Color.FromRgb(114, 158, 219));
            m_brushes[(int)E_Square.BLOCK_RED] = new SolidColorBrush(Color.FromRgb(218, 151, 145));
            m_brushes[(int)E_Square.SWITCH_NORMAL] = new SolidColorBrush(Color.FromRgb(191, 191, 191));
            m_brushes[(int)E_Square.SWITCH_BLUE] = new SolidColorBrush(Color.FromRgb(55, 117, 200));
            m_brushes[(int)E_Square.SWITCH_RED] = new SolidColorBrush(Color.FromRgb(192, 80, 69));
            m_brushes[(int)E_Square.END_BLUE] = new SolidColorBrush(Color.FromRgb(55, 117, 200));
            m_brushes[(int)E_Square.END_RED] = new SolidColorBrush(Color.FromRgb(192, 80, 69));
            m_brushes[(int)E_Square.HOLE] = new SolidColorBrush(Color.FromRgb(221, 226, 204));
            m_brushes[(int)E_Square.DOOR] = new SolidColorBrush(Color.FromRgb(191, 191, 191));
        }

        // Static Methods
        static public Brush SquareToBrush(E_Square _square)
        {
            // Each listed type returns the brush at its own index; any other value gets the
            // last-slot fallback instead of an out-of-range index.
            switch (_square)
	        {
		        case E_Square.NORMAL: return m_brushes[(int)E_Square.NORMAL];
		        case E_Square.IMMUABLE: return m_brushes[(int)E_Square.IMMUABLE];
		        case E_Square.START_BLUE: return m_brushes[(int)E_Square.START_BLUE];
		        case E_Square.START_RED: return m_brushes[(int)E_Square.START_RED];
		        case E_Square.BLOCKING_BLUE: return m_brushes[(int)E_Square.BLOCKING_BLUE];
		        case E_Square.BLOCKING_RED: return m_brushes[(int)E_Square.BLOCKING_RED];
                case E_Square.BLOCK_NORMAL: return m_brushes[(int)E_Square.BLOCK_NORMAL];
                case E_Square.BLOCK_BLUE: return m_brushes[(int)E_Square.BLOCK_BLUE];
                case E_Square.BLOCK_RED: return m_brushes[(int)E_Square.BLOCK_RED];
                case E_Square.SWITCH_NORMAL: return m_brushes[(int)E_Square.SWITCH_NORMAL];
                case E_Square.SWITCH_BLUE: return m_brushes[(int)E_Square.SWITCH_BLUE];
                case E_Square.SWITCH_RED: return m_brushes[(int)E_Square.SWITCH_RED];
                case E_Square.END_BLUE: return m_brushes[(int)E_Square.END_BLUE];
                case E_Square.END_RED: return m_brushes[(int)E_Square.END_RED];
                case E_Square.HOLE: return m_brushes[(int)E_Square.HOLE];
                case E_Square.DOOR: return m_brushes[(int)E_Square.DOOR];
                default: return m_brushes[m_nbBrushes-1];
	        }	
        }
        static public string SquareToId(E_Square _square)
        {
            // Each listed type has its own two-character code, and case matters: bB is BLOCK_BLUE
            // while BB is BLOCKING_BLUE.
            switch (_square)
            {
                case E_Square.NORMAL: return "__";
                case E_Square.IMMUABLE: return "||";
                case E_Square.START_BLUE: return "SB";
                case E_Square.START_RED: return "SR";
                case E_Square.BLOCKING_BLUE: return "BB";
                case E_Square.BLOCKING_RED: return "BR";
                case E_Square.BLOCK_NORMAL: return "bN";
                case E_Square.BLOCK_BLUE: return "bB";
                case E_Square.BLOCK_RED: return "bR";
                case E_Square.SWITCH_NORMAL: return "sN";
                case E_Square.SWITCH_BLUE: return "sB";
                case E_Square.SWITCH_RED: return "sR";
                case E_Square.END_BLUE: return "EB";
                case E_Square.END_RED: return "ER";
                case E_Square.HOLE: return "HN";
                case E_Square.DOOR: return "DD";
                // Types with no case here get an empty string.
                default: return "";
            }
        }
        static public E_Square IdToSquare(string _id)
        {
            // The inverse of SquareToId: each code it produces maps back to the same type.
            // Matching is exact and case-sensitive.
            switch (_id)
            {
                case "__": return E_Square.NORMAL;
                case "||": return E_Square.IMMUABLE;
                case "SB": return E_Square.START_BLUE;
                case "SR": return E_Square.START_RED ;
                case "BB": return E_Square.BLOCKING_BLUE ;
                case "BR": return E_Square.BLOCKING_RED;
                case "bN": return E_Square.BLOCK_NORMAL ;
                case "bB": return E_Square.BLOCK_BLUE ;
                case "bR": return E_Square.BLOCK_RED ;
                case "sN": return E_Square.SWITCH_NORMAL ;
                case "sB": return E_Square.SWITCH_BLUE ;
                case "sR": return E_Square.SWITCH_RED;
                case "EB": return E_Square.END_BLUE ;
                case "ER": return E_Square.END_RED;
                case "HN": return E_Square.HOLE ;
                case "DD": return E_Square.DOOR ;
                // Any unrecognised code, including a wrong-case one such as "sb", becomes NORMAL
                // instead of raising an error.
                default: return E_Square.NORMAL ;
            }
        }
        // Attributs
        protected static Brush[] m_brushes;
        /// <summary>
        /// Filled once by the static constructor before first use and read by every call to
        /// SquareToBrush.
        /// </summary>
        protected static uint m_nbBrushes;
    }
}
