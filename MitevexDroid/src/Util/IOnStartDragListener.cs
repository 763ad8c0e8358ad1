using AndroidX.RecyclerView.Widget;

namespace Mitevex.Droid.Util
{
    /// <summary>
    /// Told when the user starts dragging a row by its handle, so it can start the item touch
    /// helper's drag of that row.
    /// </summary>
    public interface IOnStartDragListener
    {
        void OnStartDrag(RecyclerView.ViewHolder viewHolder);
    }
}
