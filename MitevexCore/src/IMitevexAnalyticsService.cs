/*
 * Sends analytics events: three bowtie events on a polygon, each tagged with a PolygonMode, and a
 * general event given as a string paired with a string dictionary.
 */
using System;
using System.Collections.Generic;

namespace Mitevex.Core
{
    public interface IMitevexAnalyticsService
    {
        void SendPolygonCorrectedForBowtiesEvent(PolygonMode mode);

        void SendPolygonHavePartialBowtiesEvent(PolygonMode mode);

        void SendPolygonHaveBigBowtiesEvent(PolygonMode mode);

        void Track_App_Event(Tuple<string, Dictionary<string, string>> logEvent);
    }
}
