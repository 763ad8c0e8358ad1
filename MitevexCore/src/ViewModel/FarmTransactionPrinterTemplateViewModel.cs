namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// The ZPL label printed for each pallet of a bin transaction. The fields in brackets are
    /// filled in when printing. A farm's ticket number rule may carry its own label
    /// ("PrinterTemplate"); otherwise the default label is used.
    /// </summary>
    public class FarmTransactionPrinterTemplateViewModel
    {
        public const string DefaultTemplate =
            "^XA" +
            "^CF0,40^FO50,40^FD[Company]^FS" +
            "^CF0,30^FO50,100^FDFarm: [FarmName]^FS" +
            "^FO50,140^FDCustomer: [Customer]^FS" +
            "^FO50,180^FDCrop: [CropType] [CropDesc]^FS" +
            "^FO50,220^FDSet: [SetID]^FS" +
            "^FO50,260^FDPallet [CurrentPallet] of [PalletQTY]^FS" +
            "^FO50,300^FDDate: [Date]^FS" +
            "^FO50,350^BY2^BCN,80,Y,N,N^FD[FbtID]^FS" +
            "^XZ";

        public string Template { get; set; } = DefaultTemplate;

        public void GetPrinterTemplate(string farmTicketNumValidator)
        {
            var rule = FarmTicketNumValidatorViewModel.Parse(farmTicketNumValidator);
            var template = (string)rule?["PrinterTemplate"];
            if (!string.IsNullOrEmpty(template))
            {
                Template = template;
            }
        }
    }
}
