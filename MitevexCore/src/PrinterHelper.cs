/*
 * Prints pallet labels for farm bin transactions on Bluetooth printers. PrinterHelperModel turns a
 * page string such as "1-3,5" into the pallet numbers to print for one transaction and flags
 * invalid input. PrinterHelper runs discovery on a background task, and
 * DiscoveryHandlerimplementation adds each found Bluetooth printer to its list and raises its
 * events. Print opens the chosen printer's connection and, on another task, fills and writes a
 * label for each selected pallet. It then waits for the printer's receive buffer to empty, closes
 * the connection and raises PrintingFinished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Threading.Tasks;
using System.Text;
using LinkOS.Plugin.Abstractions;
using Mitevex.Core.ViewModel;
using Mitevex.Core.DataModel;
using LinkOS.Plugin;

namespace Mitevex.Core
{
	public class PrinterHelperModel
	{
		public List<int> Pages = new List<int>();
		public IViewModel Data;
		public string CustomPage;
		public bool IsRangeValid;
		public string ErrorMessage;

		public PrinterHelperModel(IViewModel data, string customPage)
		{
			this.Data = data;
			this.CustomPage = customPage;
			this.UpdateCustomPages();
		}

		/// <summary>
		/// Rebuilds Pages and IsRangeValid from CustomPage. Data that is not a
		/// FarmBinTransactionViewModel leaves Pages empty and valid; a missing or non-positive
		/// NumPallets is invalid; an empty CustomPage selects every pallet. Otherwise each comma
		/// piece is a number or a hyphen range checked against 1..NumPallets. With 5 pallets,
		/// "1-3,5" gives 1,2,3,5, and "2,7" adds 2 and marks the range invalid. Repeated pages such
		/// as "2,2" are added twice.
		/// </summary>
		public void UpdateCustomPages()
		{
			this.Pages.Clear();
			IsRangeValid = true;
			var transaction = Data as FarmBinTransactionViewModel;
			if (transaction != null)
			{
				if (transaction.NumPallets != null && transaction.NumPallets > 0)
				{
					if (string.IsNullOrEmpty(this.CustomPage))
						UpdatePageList(1, transaction.NumPallets.Value);
					else
					{
						this.CustomPage.Trim();
						string[] pages = new string[] { this.CustomPage };
						if (this.CustomPage.Contains(","))
							pages = this.CustomPage.Split(',');

						foreach (var page in pages)
						{
							if (page.Contains("-"))
							{
								string[] range = page.Split('-');
								// A piece with more than one hyphen, such as "1-2-3", splits into
								// three parts and is skipped without changing IsRangeValid.
								if (range.Length == 2)
								{
									int start = 0, end = 0;
									if (int.TryParse(range[0], out start) && int.TryParse(range[1], out end) && start > 0 && end > 0)
									{
										// Reversed ranges pass this check, so "4-2" adds 2,3,4
										// through UpdatePageList.
										if (start <= transaction.NumPallets && end <= transaction.NumPallets)
										{
											UpdatePageList(start, end);
											continue;
										}
									}
									// Reached when either end fails to parse, is below 1 or
									// exceeds NumPallets.
									this.IsRangeValid = false;
								}
							}
							else
							{
								int index = 0;
								// int.TryParse accepts surrounding whitespace, so the piece " 5"
								// from "1, 5" still parses.
								if (int.TryParse(page, out index) && index > 0)
								{
									if (index <= transaction.NumPallets)
									{
										this.Pages.Add(index);
										continue;
									}
								}
								this.IsRangeValid = false;
							}
						}
					}
				}
				else
					IsRangeValid = false;
				// The message names the transaction id, plus its ticket when present, so the
				// caller can report which transaction had a bad range.
				if (!IsRangeValid)
				{
					if (!string.IsNullOrEmpty(transaction.Ticket))
						this.ErrorMessage = string.Format(" {0} - {1} \n", transaction.Id, transaction.Ticket);
					else
						this.ErrorMessage = string.Format(" {0} \n", transaction.Id);
				}
			}
		}

		/// <summary>
		/// Adds the inclusive range in ascending order whatever the argument order: (3,1) and (1,3)
		/// both add 1,2,3, and (2,2) adds 2.
		/// </summary>
		void UpdatePageList(int start, int end)
		{
			if (start < end)
			{
				for (int i = start; i <= end; i++)
				{
					this.Pages.Add(i);
				}
			}
			else if(start == end)
			{
				this.Pages.Add(start);
			}
			else
			{
				for (int i = end; i <= start; i++)
				{
					Pages.Add(i);
				}
			}
		}
	}

	public class PrinterHelper
	{
		/// <summary>
		/// Set by Print before each transaction's pages are written, and read by
		/// PrintCALNELIOTransaction to fill the label.
		/// </summary>
		FarmBinTransactionViewModel currentTransaction;
		/// <summary>
		/// All these events are raised with a null sender and null arguments.
		/// </summary>
		public System.EventHandler DiscoveryFinished, DiscoveryError, PrintingFailed, FoundPrinter, PrintingFinished;
		IDiscoveredPrinter myPrinter;
		public List<IDiscoveredPrinterBluetooth> discoveredPrintersBluetooth = new List<IDiscoveredPrinterBluetooth>();
		public PrinterHelper()
		{
		}

		/// <summary>
		/// Runs discovery on a new task so the caller is not blocked; results arrive through the
		/// handler callbacks and these events.
		/// </summary>
		public void StartPrinterDiscovery()
		{
			var t = new Task(() =>
			{
				StartDiscovery(ConnectionType.Bluetooth);
			});
			t.Start();
		}

		/// <summary>
		/// With no printer chosen, PrintingFailed is raised at once. Otherwise the connection is
		/// opened on the calling thread, and the task prints each page of each transaction that has
		/// a NumPallets value. An exception stops the remaining pages, raises PrintingFailed, logs
		/// the error and closes the connection.
		/// </summary>
		public void Print(IDiscoveredPrinter printer, List<PrinterHelperModel> transactions)
		{
			myPrinter = printer;
			if (CheckPrinter())
			{
				var connection = myPrinter.Connection;
				connection.Open();
				var t = new Task(() =>
				{
					try
					{
						foreach (var t1 in transactions)
						{
							var transaction = t1.Data as FarmBinTransactionViewModel;
							if (transaction != null)
							{
								if (transaction.NumPallets != null)
								{
									currentTransaction = transaction;
									foreach (var p in t1.Pages)
									{
										PrintLineMode(connection, p);
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
						if (PrintingFailed != null)
							PrintingFailed(null, null);
						BraverixLogger.DefaultLogger.LogException(ex);
						if (connection != null && connection.IsConnected)
						{
							connection.Close();
							// Clearing the local makes PostPrintCheckStatus below skip the buffer
							// wait and PrintingFinished after a failure.
							connection = null;
						}
					}
					PostPrintCheckStatus(connection);
				});
				t.Start();
			}
			else
			{
				if (PrintingFailed != null)
					PrintingFailed(null, null);
			}
		}

		/// <summary>
		/// Acts only on an open connection. It polls the ZPL printer status until no formats remain
		/// in the receive buffer or the printer reports not ready, then closes the connection and
		/// raises PrintingFinished.
		/// </summary>
		public void PostPrintCheckStatus(IConnection connection)
		{
			if (CheckPrinter())
			{
				if (connection != null && connection.IsConnected)
				{
					var  printer = ZebraPrinterFactory.Current.GetInstance(PrinterLanguage.ZPL, connection);
                    if (printer == null)
                        return;

					var status = printer.CurrentStatus;
					while (status.NumberOfFormatsInReceiveBuffer > 0 && status.IsReadyToPrint)
					{
						status = printer.CurrentStatus;
					}
					connection.Close();
					connection = null;
					if (PrintingFinished != null)
						PrintingFinished(null, null);
				}
			}
		}

		private bool CheckPrinterLanguage(IConnection connection)
		{
			//  Check that connection is open, response methods are not supported on a closed connection
			if (!connection.IsConnected)
			{
				connection.Open();
			}
			//  Send printer a ZPL language support query and parse response
			var response = connection.SendAndWaitForResponse(GetBytes("! U1 getvar \"device.languages\"\r\n"), 500, 100, null);
			if (Encoding.UTF8.GetString(response, 0, response.Length).Contains("zpl"))
			{
				return true;
			}
			//	Printer does not support ZPL, try to set language to ZPL
			connection.Write(GetBytes("! U1 setvar \"device.languages\" \"zpl\"\r\n"));
			//  Some printers need to recover between language switches
			response = connection.SendAndWaitForResponse(GetBytes("! U1 getvar \"device.languages\"\r\n"), 500, 100, null);
			if (!Encoding.UTF8.GetString(response, 0, response.Length).Contains("zpl"))
			{
				return false;
			}
			return true;
		}


		void PrintLineMode(IConnection connection, int index)
		{
			PrintCALNELIOTransaction(connection, index);
		}

		/// <summary>
		/// Builds one label for currentTransaction and the pallet index by substituting bracketed
		/// tokens in the farm's template, then writes it to the connection. Customer is filled only
		/// for a "Contract" destination with a ToId; a missing crop type or description becomes
		/// three spaces.
		/// </summary>
		void PrintCALNELIOTransaction(IConnection printerConnection, int index)
		{
            string Company = "Greenfield Produce Co.";
			string FbtID = currentTransaction.Id.ToString();
			string FarmName = Mitevex.Core.ViewModel.ViewModelBag.CurrentFarm != null ? Mitevex.Core.ViewModel.ViewModelBag.CurrentFarm.FarmName : string.Empty;
			string Customer = String.Empty;
			if (currentTransaction.ToType == "Contract")
			{
				if (currentTransaction.ToId != null)
				{
					Customer = Mitevex.Core.ViewModel.FarmContractViewModel.GetById(currentTransaction.ToId.Value).BuyerName;
				}
			}
			string CropType = "   ";
			if (currentTransaction.CropTypeId != null && currentTransaction.CropTypeId != 0)
			{
				// Falls back to three spaces when the lookup returns null or a null name.
				CropType = (new CodeCropType()).Get(currentTransaction.CropTypeId.GetValueOrDefault(), -1) ?.cct_name ?? "   ";
			}
			string CropDesc = string.IsNullOrEmpty(currentTransaction.CropDesc) ? "   " : currentTransaction.CropDesc;
			string SetID = Mitevex.Core.ViewModel.ViewModelBag.CurrentField != null ? Mitevex.Core.ViewModel.ViewModelBag.CurrentField.Name : string.Empty;
            string PalletQTY = currentTransaction.NumPallets.ToString();
            string CurrentPallet = index.ToString();
			// Invariant culture keeps the date as MM/dd/yyyy whatever the device culture.
			string Date = currentTransaction.Date != null ? currentTransaction.Date.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) : string.Empty;
			var viewmodel = new FarmTransactionPrinterTemplateViewModel();
            // The template is loaded only when the current farm has a FarmTicketNumValidator;
            // otherwise the view model's own Template value is used.
            if (!String.IsNullOrEmpty(Mitevex.Core.ViewModel.ViewModelBag.GetCurrentFarm().FarmTicketNumValidator))
            {
                viewmodel.GetPrinterTemplate(Mitevex.Core.ViewModel.ViewModelBag.GetCurrentFarm().FarmTicketNumValidator);
            }
            var sb = new System.Text.StringBuilder(viewmodel.Template);
            sb.Replace("[Company]", Company);
            sb.Replace("[FbtID]", FbtID);
			sb.Replace("[FarmName]", FarmName);
			sb.Replace("[Customer]", Customer);
			sb.Replace("[CropType]", CropType);
			sb.Replace("[SetID]", SetID);
			sb.Replace("[CropDesc]", CropDesc);
			sb.Replace("[PalletQTY]", PalletQTY);
            sb.Replace("[CurrentPallet]", CurrentPallet);
            sb.Replace("[Date]", Date);
			var printString = sb.ToString();
			printerConnection.Write(GetBytes(printString));
		}

		/// <summary>
		/// Encodes as UTF-8, so non-ASCII text yields more bytes than characters.
		/// </summary>
		private byte[] GetBytes(string txt)
		{
			var data = new byte[txt.Length];
			return Encoding.UTF8.GetBytes(txt);
		}

		private bool CheckPrinter()
		{
			if (myPrinter == null)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Only Bluetooth is handled; other connection types do nothing. Exceptions are logged and
		/// not reported through DiscoveryError.
		/// </summary>
		private void StartDiscovery(ConnectionType connectionType)
		{
			try
			{
				if (connectionType == ConnectionType.Bluetooth)
				{
					discoveredPrintersBluetooth.Clear();
					var discoveryHandlerImplementation = new DiscoveryHandlerimplementation(this, ConnectionType.Bluetooth);
					var discovery = (ServiceLocator.Resolve<IPrinterDiscovery> ());
	                discovery.FindBluetoothPrinters(discoveryHandlerImplementation);
				}
			}
			catch (Exception ex)
			{
				var error = "Error discovering connectionType printers: " + ex.Message;
				BraverixLogger.DefaultLogger.LogException(ex);
			}
		}
	}

	/// <summary>
	/// Receives discovery callbacks, logs each one and forwards it as the matching PrinterHelper
	/// event.
	/// </summary>
	class DiscoveryHandlerimplementation: IDiscoveryHandler
	{
		ConnectionType connectionType;
		PrinterHelper printerHelper;
		public DiscoveryHandlerimplementation(PrinterHelper printerHelper, ConnectionType connectionType)
		{
			this.printerHelper = printerHelper;
			this.connectionType = connectionType;
		}
		public void DiscoveryError(string message)
		{
			var msg = "Error discovering " + System.Enum.GetName(typeof(ConnectionType), connectionType) + " printers: " + message;
			BraverixLogger.DefaultLogger.Info(msg);
			if (printerHelper.DiscoveryError != null)
				printerHelper.DiscoveryError(null, null);
		}
		public void DiscoveryFinished()
		{
			var msg = "Finished discovering " + System.Enum.GetName(typeof(ConnectionType), connectionType) + " printers";
			BraverixLogger.DefaultLogger.Info(msg);
			if (printerHelper.DiscoveryFinished != null)
				printerHelper.DiscoveryFinished(null, null);
		}
		public void FoundPrinter(IDiscoveredPrinter discoveredPrinter)
		{
			var msg = "Found printer: " + discoveredPrinter.ToString();
			BraverixLogger.DefaultLogger.Info(msg);
			// Only Bluetooth printers are stored and announced; other kinds are only logged.
			if (discoveredPrinter is IDiscoveredPrinterBluetooth)
			{
				printerHelper.discoveredPrintersBluetooth.Add(discoveredPrinter as IDiscoveredPrinterBluetooth);
				if (printerHelper.FoundPrinter != null)
					printerHelper.FoundPrinter(null, null);
			}

		}
	}
}
