/*
 * Models a directed connection from a switch square to a door or end square. The constructor fixes
 * the direction, and equality and hashing ignore which end is which.
 */
using System;

namespace LevelEditor
{
    public class Link
    {
        //Constructor
        public Link(Square _source, Square _dest)
        {
            // The pair is tried as given and then swapped, so (door, blue switch) ends up with the
            // switch as source. If neither order passes IsValid, the given order is kept and a
            // warning box is shown, but the object is still created.
            m_source = _source;
            m_dest = _dest;
            if (!IsValid())
            {
                m_dest = _source;
                m_source = _dest;
                if (!IsValid())
                {
                    m_source = _source;
                    m_dest = _dest;
                    System.Windows.MessageBox.Show("Link invalid", "Warning", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                }
            }
        }

        // Methods
        public bool IsValid()
        {
            // Only the source is tested for a switch type and only the destination for a door or
            // end type, so the result depends on order.
            bool l_isSrcValide = (m_source.Type == E_Square.SWITCH_NORMAL ||
                                  m_source.Type == E_Square.SWITCH_BLUE ||
                                  m_source.Type == E_Square.SWITCH_RED);
            bool l_isDstValide = (m_dest.Type == E_Square.DOOR ||
                                  m_dest.Type == E_Square.END_BLUE ||
                                  m_dest.Type == E_Square.END_RED);
            if (l_isSrcValide)
                return l_isDstValide;
            return false;
        }
        /// <summary>
        /// XOR gives the same value for (a, b) and (b, a), which matches the order-free Equals
        /// below.
        /// </summary>
        public override int GetHashCode()
        {
            // Equal links join the same two squares in either order, so they hash alike.
            return m_source.GetHashCode() ^ m_dest.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            Link l_other = obj as Link;
            if (l_other == null)
                return false;
            // Squares are compared by reference here, so two links are equal when they join the
            // same two Square objects in either direction.
            if ((l_other.Source == m_source) && (l_other.Dest == m_dest))
                return true;
            if ((l_other.Source == m_dest) && (l_other.Dest == m_source))
                return true;
            return false;
        }

        // Accesors
        public Square Source { get { return m_source; } }
        public Square Dest { get { return m_dest; } }

        // Attributs
        protected Square m_source;
        protected Square m_dest;

    }
}
