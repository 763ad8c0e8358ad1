namespace Mitevex.Droid.Activities.PlantSurvey
{
    /// <summary>
    /// The parts of a vine's map key "vineId,transactionId" (VineDataMapFragment.GetDictionaryKey),
    /// by their index once the key is split on the comma.
    /// </summary>
    public enum VineDictionaryKey
    {
        VineId = 0,
        TransactionId = 1
    }
}
