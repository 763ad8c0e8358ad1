/*
 * Pairs a list of FieldReportPathData lists with the ReportPathDataType describing them. Both
 * properties are set only in the constructor.
 */
using System.Collections.Generic;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.Model
{
	public class ReportListPathData
	{
		public ReportListPathData(List<List<FieldReportPathData>> reportPathList, ReportPathDataType dataType)
		{
			ReportPathList = reportPathList;
			DataType = dataType;
		}

		public List<List<FieldReportPathData>> ReportPathList { get; private set; }

		public ReportPathDataType DataType { get; private set; }
	}
}
