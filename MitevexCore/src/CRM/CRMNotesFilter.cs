/*
 * Abstract contract for CRM note filters: an option count, an option enum, a label per option
 * index, a default index and a public selection field.
 */
using System;

namespace Mitevex.Core.CRM
{
	public abstract class CRMNotesFilter
	{
		public int selection;

		public abstract int OptionsCount();

		public abstract Enum GetOptions();

		public abstract string GetReadableString(int filterOption);

		public abstract int GetDefaultOption();
	}
}
