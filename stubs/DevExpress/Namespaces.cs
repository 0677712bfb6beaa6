/*
 * Stand-in for DevExpress namespaces that a file of FinAdmin imports; the types in them are filled in
 * where the screens use them.
 */
namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Stand-in for the base of DevExpress' in-place editors held by a grid.</summary>
    public class RepositoryItem : System.ComponentModel.Component
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Stand-in for DevExpress' grid view (filled in with the grid screens).</summary>
    public class GridView : System.ComponentModel.Component
    {
    }
}
