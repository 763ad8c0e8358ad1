/*
 * Bundles a list of polygon points with the edit operation to apply, keeping a reference to the
 * caller's list rather than a copy.
 */
using Mitevex.Core.ViewModel;
using System.Collections.Generic;

namespace Mitevex.Core
{
	public class PathEditArgs
	{
		public List<Mitevex.Core.PolygonPoint> pathPoints;
		public EditPathPointOperation operation { get; set; }
		public PathEditArgs(List<Mitevex.Core.PolygonPoint> points, EditPathPointOperation op)
		{
			this.pathPoints = points;
			this.operation = op;
		}
	}
}
