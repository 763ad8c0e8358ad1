/*
 * Parses KML strings with a forward-only XmlReader into KmlObject and KmlGroup shapes, turning KML
 * aabbggrr colours into #aarrggbb strings, and computes a centre point. ReadBoundary takes the
 * first LineStyle and PolyStyle colours and applies them to the first polygon. ReadPowerZone
 * collects Style colours and Placemarks, then colours each Placemark's polygons by its styleUrl or
 * by its position. Both hand every Polygon to ReadPolygon, which advances the shared reader past
 * that polygon's boundaries.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.KML;
using System.Xml;
using System.Diagnostics;
using System.Linq;

namespace Mitevex.Droid.Util
{
	public static class KmlReader
	{
		/// <summary>
		/// Returns null for null or empty input; otherwise a KmlObject holding every Polygon found
		/// after the styles, with only the first polygon given colours.
		/// </summary>
		public static KmlObject ReadBoundary(string KML) {
			KmlObject obj = new KmlObject();
			string borderColor = "";
			string fillColor = "";

			if (String.IsNullOrEmpty(KML)) {
				return null;
			}
			using (XmlReader reader = XmlReader.Create(new System.IO.StringReader(KML))) {
				reader.ReadToFollowing("LineStyle");
				reader.ReadToFollowing("color");
				reader.Read();

				string color = reader.Value;
				// A colour text of "0" means black; otherwise the channels are reordered, so
				// "ff0000ff" (a=ff, b=00, g=00, r=ff) becomes "#ffff0000".
				if (color == "0") {
					borderColor = "#000000";
				} else {
				    string A = color.Substring(0, 2);
				    string B = color.Substring(2, 2);
				    string G = color.Substring(4, 2);
				    string R = color.Substring(6, 2);
				    borderColor = "#" + A + R + G + B;
				}

				reader.ReadToFollowing("PolyStyle");
				// Two reads step inside PolyStyle; if the reader then sits on a color element, one
				// more read reaches its text, and that node's value is used either way.
				reader.Read(); reader.Read();
				if (reader.Name == "color") {
					reader.Read();
				}
				color = reader.Value;
				// A PolyStyle colour of "0" reuses the border colour.
				if (color == "0") {
                    fillColor = borderColor;
				} else {
				    string A = color.Substring(0, 2);
				    string B = color.Substring(2, 2);
				    string G = color.Substring(4, 2);
				    string R = color.Substring(6, 2);
				    fillColor = "#" + A + R + G + B;
				}


    			while (reader.ReadToFollowing("Polygon")) {
					ReadPolygon(reader, ref obj);
				}
			}
			if (obj.polygons.Count > 0) {
				obj.polygons[0].FillColor = fillColor;
				obj.polygons[0].LineColor = borderColor;
			}
			return obj;
		}


	    /// <summary>
	    /// Reads one Polygon's outer ring and any innerBoundaryIs siblings into a KmlBoundary
	    /// appended to obj. After each coordinates text, one Read and three ReadEndElement calls
	    /// leave coordinates, LinearRing and the boundary element, so ReadToNextSibling searches at
	    /// the boundary elements' depth. This expects each end tag to follow its text directly.
	    /// </summary>
	    public static void ReadPolygon(XmlReader reader, ref KmlObject obj) {
			KmlBoundary poly = new KmlBoundary();
			reader.ReadToFollowing("outerBoundaryIs");
			reader.ReadToFollowing("LinearRing");
			reader.ReadToFollowing("coordinates");
			reader.Read();
			poly.OuterBoundary.AddPoints(reader.Value);
			Debug.WriteLine("ReadPolygon " + poly.OuterBoundary.Coordinates.Count.ToString());
			reader.Read();
			reader.ReadEndElement();
			reader.ReadEndElement();
			reader.ReadEndElement();
			while (reader.ReadToNextSibling("innerBoundaryIs")) {
				KmlPolygon inner = new KmlPolygon();
				reader.ReadToFollowing("LinearRing");
				reader.ReadToFollowing("coordinates");
				reader.Read();
				inner.AddPoints(reader.Value);
				poly.AddInnerBoundary(inner);
				reader.Read();
				reader.ReadEndElement();
				reader.ReadEndElement();
				reader.ReadEndElement();
			}
			if (poly != null) {
				obj.polygons.Add(poly);
			}
		}

		/// <summary>
		/// Returns null for empty input. Each Placemark adds one KmlObject to group.Objects and one
		/// entry to styleUrls, null when it has no styleUrl, so both lists share indices.
		/// </summary>
		public static KmlGroup ReadPowerZone(string KML) {
			KmlGroup group = new KmlGroup();
			if (String.IsNullOrEmpty(KML)) {
				return null;
			}

			List<string> fillColors = new List<string>();
			Dictionary<string, string> styleColors = new Dictionary<string, string>();
			List<string> styleUrls = new List<string>();
			using (XmlReader reader = XmlReader.Create(new System.IO.StringReader(KML))) 
        {
				while (reader.Read()) {
					switch (reader.NodeType) {
						case XmlNodeType.Element: 
							if(reader.Name == "Style") {
								// Each Style adds one entry, its last color (line or poly), so the
								// list order follows the document order of Style elements.
								int styleStart = fillColors.Count;
								// The id gets a leading '#' so the key matches a styleUrl that
								// points to a style in the same document, such as "#zone1".
								string styleId = "#" + reader.GetAttribute("id");
								while(reader.Read()) {
									if (reader.NodeType == XmlNodeType.Element && reader.Name == "color") {
										reader.Read();
										var color = reader.Value;
				                        string A = color.Substring(0, 2);
				                        string B = color.Substring(2, 2);
				                        string G = color.Substring(4, 2);
				                        string R = color.Substring(6, 2);
				                        string fillColor = "#" + A + R + G + B;
										if (fillColors.Count > styleStart) {
											fillColors[styleStart] = fillColor;
										} else {
											fillColors.Add(fillColor);
										}
										styleColors[styleId] = fillColor;
										Debug.WriteLine("Fill color: " + fillColor);
									}

									if(reader.NodeType == XmlNodeType.EndElement && reader.Name == "Style") {
										break;
									}
								}
							} else if (reader.Name == "Placemark") {
								KmlObject obj = new KmlObject();
								string styleUrl = null;
								while (reader.Read()) {
									if (reader.Name == "Polygon") {
										ReadPolygon(reader, ref obj);
									} else if (reader.NodeType == XmlNodeType.Element && reader.Name == "styleUrl") {
										reader.Read();
										styleUrl = reader.Value;
									} else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Placemark") {
										break;
									}
								}
								group.Objects.Add(obj);
								styleUrls.Add(styleUrl);
							}
							break;
						case XmlNodeType.Text: break;
					}
				}
			}
			// The nth Placemark takes the colour of the Style its styleUrl names; without one, the
			// nth collected colour.
			int index = 0;
			foreach (KmlObject zone in group.Objects) {
				foreach (KmlBoundary polygon in zone.polygons) {
					// With Styles A then B and Placemarks P0 (styleUrl "#A") and P1 (none), P0's
					// polygons get A's colour and P1's get fillColors[1], B's colour; every
					// polygon in one Placemark shares that colour for both fill and line.
					string color = styleUrls[index] != null && styleColors.ContainsKey(styleUrls[index]) ? styleColors[styleUrls[index]] : fillColors[index];
					polygon.FillColor = color;
					polygon.LineColor = color;
				}
				index++;
			}
			return group;
		}

    	public static void ReadMultiPolygon(XmlReader reader, ref KmlObject obj) {
			do {

			} while (reader.Read());
		}

		/// <summary>
		/// Returns [lat, long] as the midpoint of a bounding box, or null when polys or its list is
		/// null. Each usable polygon resets the extents, so only the last one with coordinates
		/// decides the result, and with none it is [0, 0]. Latitudes 10 to 20 and longitudes 30 to
		/// 50 give [15, 40].
		/// </summary>
		public static double[] GetCenter(KmlObject polys) {
			if (polys == null) {
				return null;
			}
			if(polys.polygons == null) {
				return null;
			}
			double[] center = new double[2];
			double LatMin = 0;
			double LatMax = 0;
			double LongMin = 0;
			double LongMax = 0;
			for (int i = 0; i < polys.polygons.Count(); i++) {
				KmlBoundary poly = polys.polygons[i];
				// Polygons whose outer ring is null or has no coordinates are skipped.
				if(poly.OuterBoundary == null) {
					continue;
				}
				if(poly.OuterBoundary.Coordinates == null) {
					continue;
				}
				if(poly.OuterBoundary.Coordinates.Count <= 0) {
					continue;
				}
				LatMin = poly.OuterBoundary.Coordinates[0].Latitude;
				LatMax = poly.OuterBoundary.Coordinates[0].Latitude;
				LongMin = poly.OuterBoundary.Coordinates[0].Longitude;
				LongMax = poly.OuterBoundary.Coordinates[0].Longitude;

				for (int j = 1; j < poly.OuterBoundary.Coordinates.Count(); j++) {
					if (poly.OuterBoundary.Coordinates[j].Latitude < LatMin) {
						LatMin = poly.OuterBoundary.Coordinates[j].Latitude;
					}
					if (poly.OuterBoundary.Coordinates[j].Latitude > LatMax) {
						LatMax = poly.OuterBoundary.Coordinates[j].Latitude;
					}
					if (poly.OuterBoundary.Coordinates[j].Longitude < LongMin) {
						LongMin = poly.OuterBoundary.Coordinates[j].Longitude;
					}
					if (poly.OuterBoundary.Coordinates[j].Longitude > LongMax) {
						LongMax = poly.OuterBoundary.Coordinates[j].Longitude;
					}
				}
			}
			center[0] = (LatMin + LatMax)/2;
			center[1] = (LongMin + LongMax)/2;
			return center;
		}

	}
}
