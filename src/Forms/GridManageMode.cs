/*
 * Two modes for a grid: loading its data or saving it.
 */
namespace FenlaRo.Forms
{
    public enum GridManageMode
    {
        Load,
        Save,
    }
}
