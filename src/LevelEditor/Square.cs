/*
 * A grid cell whose row and column are fixed at construction while its type can change; every new
 * cell starts as IMMUABLE.
 */
using System;

namespace LevelEditor
{
    public class Square
    {
        // Constructor
        public Square(uint _row, uint _col)
        {
            this.Type = E_Square.IMMUABLE;
            m_row = _row;
            m_col = _col;
        }
        // Methods
        public int GetId(uint _nbRows, uint _nbCols)
        {
            // Returns the row-major index, or -1 when the cell lies outside the given size: row 2,
            // col 3 in a 10-column grid gives 3 + 20 = 23.
            if (m_col >= _nbCols)
                return -1;
            if (m_row >= _nbRows)
                return -1;
            return (int)(m_col + (m_row * _nbCols));
        }
        // Attributs
        protected E_Square m_type;
        protected uint m_row;
        protected uint m_col;
        // Accessors
        public E_Square Type
        {
            get { return m_type; }
            set { m_type = value; }
        }
        public uint Row { get { return m_row; } }
        public uint Col { get { return m_col; } }
    }
}
