namespace Mitevex.Droid.Activities.PlantSurvey
{
    /// <summary>
    /// Form type ids of the plant data forms the question screen titles itself by; they follow
    /// Core's CollectionFormTypeId (QrCode 1, Harvest 2, Cluster 3).
    /// </summary>
    public enum CollectionFormType
    {
        YieldSampling = 4,
        ThreeXThreeFinalCalculator = 5
    }
}
