/*
 * Declares a delegate that takes one string and returns nothing.
 */
namespace AVL02ConfigSoft
{
    public delegate void SetTextCallback(string text);
}
