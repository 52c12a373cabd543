/*
 * Square kinds a grid cell can hold. MainWindow lists them in this order, and erasing a cell
 * resets it to NORMAL.
 */
namespace LevelEditor
{
    public enum E_Square
    {
        NORMAL = 0,
        IMMUABLE = 1,
        START_BLUE = 2,
        START_RED = 3,
        BLOCKING_BLUE = 4,
        BLOCKING_RED = 5,
        BLOCK_NORMAL = 6,
        BLOCK_BLUE = 7,
        BLOCK_RED = 8,
        SWITCH_NORMAL = 9,
        SWITCH_BLUE = 10,
        SWITCH_RED = 11,
        END_BLUE = 12,
        END_RED = 13,
        HOLE = 14,
        DOOR = 15
    }
}
