namespace Mitevex.Droid.Activities.Layers
{
    /// <summary>
    /// A tab (fragment) of the field layer screen: its list, its selection and saving it.
    /// </summary>
    interface IFieldLayerTab
    {
        FieldLayerActivityNew.LayersTab Tab { get; }

        void InitializeItems();

        void SetUpListViewAdaptor();

        void UpdateSelectedItem();

        void Save();
    }
}
