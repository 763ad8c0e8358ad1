using Android.Views;

namespace Mitevex.Droid
{
    /// <summary>
    /// A header row of an ExpandableRecycleAdapter, with the child rows shown under it.
    /// </summary>
    public interface IHeaderObject
    {
        object[] ChildItems { get; }

        /// <summary>
        /// False keeps the header always expanded.
        /// </summary>
        bool IsCollapsable { get; }
    }

    /// <summary>
    /// Told when the header row at a position is tapped.
    /// </summary>
    public interface IheaderItemClickListener
    {
        void OnHeaderItemClickListener(int position);
    }

    /// <summary>
    /// Told when a child row is tapped, and when a header expands or collapses.
    /// </summary>
    public interface OnItemClickListener<T>
    {
        void OnClick(View view, T selectedObject);

        void OnHeaderStateChanged();
    }
}
