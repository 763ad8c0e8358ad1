/*
 * Keeps one shared location source that prefers fixes pushed over a local WebSocket and falls back
 * to Android's last known location. SetupWebsocket connects to a loopback port, stores each text
 * message as a JSON object in TPSDKLocation and raises OnReceivingSocketLocation. When the link
 * ends it clears that object and raises SocketServerDidStop. The getters read latitude, longitude,
 * altitude and accuracy from the JSON when it has the key, or else from a native Location, and
 * GetLocation builds a new Location from them. StopWebSocket and SetupWebsocket share the socket
 * field and both flags.
 */
using System;
using System.Net.WebSockets;
using System.Threading;
using System.Text;
using System.Diagnostics;
using System.Linq;
using Android.Locations;
using Android.Gms.Maps.Model;
using Android.Content;
using Android.OS;
using Android.App;

using Mitevex.Core.Util;
using Newtonsoft.Json.Linq;
using Mitevex.Core.ViewModel;
using Mitevex.Core;
using Activity = Android.App.Activity;

namespace Mitevex.Droid
{
	public class LocationSourceManager
	{

       

		public Activity CurrentActivity;
		static LocationSourceManager instance;

        public EventHandler OnReceivingSocketLocation;
        public EventHandler<SocketDisconnectedEventArg> SocketServerDidStop;
        /// <summary>
        /// Set before the connect is awaited and cleared when a session ends or is stopped, so a
        /// second SetupWebsocket call during a live or pending connection returns early.
        /// </summary>
        bool IsConnectionAlreadyExist;
        /// <summary>
        /// Set only by StopWebSocket and cleared at the start of each SetupWebsocket.
        /// </summary>
        bool IsManualDisconnect;
        private LocationSourceManager()
        {

        }

        public static LocationSourceManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LocationSourceManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Holds the latest socket message, or null when no session is receiving, which makes every
        /// getter fall back to the native fix.
        /// </summary>
        public JObject TPSDKLocation;

        public bool IsSocketLocationAvailable
        {
            get
            {
                return TPSDKLocation != null;
            }
        }

        ClientWebSocket webSocket;

        /// <summary>
        /// Afterwards the field is null, so the running session does not return at the ownership
        /// check; it skips its own Abort and raises SocketServerDidStop with ManualDisconnect.
        /// </summary>
        public void StopWebSocket()
        {
            try
            {
                if (webSocket != null)
                {
                    webSocket.Abort();
                }
            }
            catch(Exception)
            {

            }
            TPSDKLocation = null;
            webSocket = null;
            IsConnectionAlreadyExist = false;
            IsManualDisconnect = true;
        }

        /// <summary>
        /// Runs until the link ends and raises SocketServerDidStop exactly once per attempt that no
        /// newer attempt has replaced. It does nothing when the receiver is off or a connection is
        /// in progress.
        /// </summary>
        public async void SetupWebsocket()
        {
            // A disabled receiver returns here without raising SocketServerDidStop.
            if (!ViewModelBag.CurrentAccountSettings.IsExternalReceiverEnabled)
            {
                return;
            }

            IsManualDisconnect = false;
            BraverixLogger.DefaultLogger.Info($"Socket Server Initialize attempted Connecton  Exits = {IsConnectionAlreadyExist}");
            DisconnectReason reason = DisconnectReason.NotAtAllIitialized;
            if (IsConnectionAlreadyExist)
            {
                return;
            }
            var url = $"ws://127.0.0.1:9635";
            // This session's own socket: a StopWebSocket and a new SetupWebsocket can replace the
            // field before this session ends.
            ClientWebSocket socket = null;
            try
            {
                if (webSocket != null)
                {
                    webSocket.Abort();
                    webSocket = null;
                }

                // The flag is set before the await, so a call made while ConnectAsync is pending
                // also returns at the IsConnectionAlreadyExist check.
                socket = webSocket = new ClientWebSocket();
                IsConnectionAlreadyExist = true;
                await socket.ConnectAsync(new Uri(url), CancellationToken.None);

                var buffer = new ArraySegment<byte>(new byte[8192]);
                while (socket.State == WebSocketState.Open)
                {
                    var result = await socket.ReceiveAsync(buffer, CancellationToken.None);
                    // A binary or close frame ends the loop, and control reaches the normal
                    // teardown below.
                    if (result.MessageType != WebSocketMessageType.Text)
                    {
                        break;
                    }
                    else
                    {

                        // The segment wraps a fresh array at offset 0, so this keeps the first
                        // result.Count bytes; a 60-byte message gives a 60-byte array.
                        byte[] resultArray = buffer.Skip(buffer.Offset).Take(result.Count).ToArray();
                        // Text that is not a JSON object throws here and is caught below, ending
                        // the session as a dropped link would.
                        JObject json = JObject.Parse(Encoding.UTF8.GetString(resultArray));
                        TPSDKLocation = json;
                        // Only set once a fix has arrived. A failed connect or a link that closes
                        // before any message reports NotAtAllIitialized.
                        reason = DisconnectReason.UnknownReason;
                        OnReceivingSocketLocation?.Invoke(this, EventArgs.Empty);
                    }
                }
                TPSDKLocation = null;
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.Info($"Exception in conecting websocket {e}");
            }

            // A newer session owns the socket and the state below, and reports its own end.
            if (webSocket != null && webSocket != socket)
            {
                return;
            }
            // Here the field is still this session's socket, so aborting it releases the
            // connection before the state is reset.
            if (webSocket != null)
            {
                try
                {
                    webSocket.Abort();
                }
                catch(Exception)
                {

                }
            }
            TPSDKLocation = null;
            webSocket = null;
            IsConnectionAlreadyExist = false;
            // Set by StopWebSocket, whose Abort also ends the receive loop above. That stop is
            // reported as ManualDisconnect, overriding the other reasons.
            if (IsManualDisconnect)
            {
                reason = DisconnectReason.ManualDisconnect;
            }
            SocketServerDidStop?.Invoke(this, new SocketDisconnectedEventArg(reason));
        } 

		/// <summary>
		/// The socket value wins whenever its key exists, even when a native fix is also given; the
		/// result is null only when both sources lack a value.
		/// </summary>
		public double? GetLatitude(Location nativeLocation)
		{
			double? latitude =null;
			if (TPSDKLocation != null && TPSDKLocation["latitude"] != null )			
			{
				latitude = MitevexConvert.ToDouble(TPSDKLocation["latitude"].ToString());
			}
			else if (nativeLocation != null)			
			{
				latitude = nativeLocation.Latitude;
			}
			return latitude;
		}
		public double? GetLongitude(Location nativeLocation)
		{
			double? longitude =null;
			if (TPSDKLocation != null && TPSDKLocation["longitude"] != null )			
			{
				longitude = MitevexConvert.ToDouble(TPSDKLocation["longitude"].ToString());
			}
			else if (nativeLocation != null)			
			{
				longitude = nativeLocation.Longitude;
			}
			return longitude;
		}
		public double? GetAltitude(Location nativeLocation)
		{
			double? altitude =null;
			if (TPSDKLocation != null && TPSDKLocation["altitude"] != null )			
			{
				altitude = MitevexConvert.ToDouble(TPSDKLocation["altitude"].ToString());
			}
			else if (nativeLocation != null)			
			{
				altitude = nativeLocation.Altitude;
			}
			return altitude;
		}

		/// <summary>
		/// Same choice as the other getters: the socket's "accuracy" key first, then the native
		/// Accuracy, else null.
		/// </summary>
		public double? GetHorizontalAccuracy(Location nativeLocation)
		{
			if (TPSDKLocation != null && TPSDKLocation["accuracy"] != null )			
			{
				return MitevexConvert.ToDouble(TPSDKLocation["accuracy"].ToString());
			}
			else if (nativeLocation != null)			
			{
				return nativeLocation.Accuracy;
			}
			return null;
		}
		/// <summary>
		/// Duplicates GetHorizontalAccuracy as a private copy; GetLocation uses it.
		/// </summary>
		private double? GetHorizontalAccuracyMeters(Location nativeLocation)
		{
			if (TPSDKLocation != null && TPSDKLocation["accuracy"] != null )			
			{
				return MitevexConvert.ToDouble(TPSDKLocation["accuracy"].ToString());
			}
			else if (nativeLocation != null)			
			{
				return nativeLocation.Accuracy;
			}
			return null;
		}

		/// <summary>
		/// GetProviders(false) includes disabled providers, and the first provider in list order
		/// whose last known fix is non-null is used; a null manager or no cached fix gives null.
		/// </summary>
		public Location GetNativeLocation(LocationManager locationManager)
		{
			Location nativeLocation = null;
			if (locationManager != null)
			{
				foreach (string provider in locationManager.GetProviders(false).ToList())
				{

					Location location = locationManager.GetLastKnownLocation(provider);
					if (location != null)
					{
						nativeLocation = location;
						break;
					}
				}
			}
			return nativeLocation;
		}

		/// <summary>
		/// Each field is chosen on its own, so sources can mix: JSON with latitude, longitude and
		/// accuracy but no altitude takes altitude from the native fix. Any of the four still null
		/// makes the result null.
		/// </summary>
		public Location GetLocation(LocationManager locationManager)
		{

			Location nativeLocation = GetNativeLocation(locationManager);
			double? latitude = GetLatitude(nativeLocation);
			double? longitude = GetLongitude(nativeLocation);
			double? altitude = GetAltitude(nativeLocation);
			double? accuracy = GetHorizontalAccuracyMeters(nativeLocation);   

			if (latitude != null && longitude != null && altitude != null && accuracy != null)
			{
				// Accuracy is narrowed from double to float to fit the Location property.
				Location location = new Location("") {
					Latitude = (double)latitude, 
					Longitude = (double) longitude,
					Altitude = (double)altitude,
					Accuracy = (float)(double)accuracy
				};
				var time = DateTime.Now;
				time = time.ToUniversalTime();

				// Time holds the current UTC moment in milliseconds since the Unix epoch, as Location.Time does.
				location.Time = new DateTimeOffset(time).ToUnixTimeMilliseconds();
				return location;
			}

			return null;

		}
	}

}
