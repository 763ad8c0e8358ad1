/*
 * Sends one file synchronously as a multipart POST, with the file in a part named "file". A
 * non-success status is logged and returns Failed; so do HTTP, I/O, invalid-operation and
 * URI-format exceptions. On success the stream's length is recorded, and GetUploadedFileSize
 * returns it. Each upload resets that size first, so it reads 0 after a failed attempt.
 */
using System;
using System.IO;
using System.Net.Http;
using Mitevex.Core;
using PCLStorage;

namespace Mitevex.AutoSync.Network
{
    /// <summary>
    /// Sends one machine file to the upload server (ACDC) as multipart form data, part "file",
    /// and keeps the size of the last file sent.
    /// </summary>
    public class FileUploadHelper
    {
        long _uploadedFileSize;

        /// <summary>Blocks until the upload is done; the caller runs it on a worker task.</summary>
        public HttpManager.EAgHTTPResult UploadFileToACDC(IFile file, string server, string basePath)
        {
            // Reset before anything can fail, so a failed upload never reports the previous file's
            // size.
            _uploadedFileSize = 0;
            try
            {
                using (var client = new HttpClient())
                using (var stream = file.OpenAsync(PCLStorage.FileAccess.Read).GetAwaiter().GetResult())
                using (var content = new MultipartFormDataContent())
                using (var request = new HttpRequestMessage(HttpMethod.Post, server))
                {
                    // The length is read before sending, but stored only after the server accepts
                    // the file.
                    long size = stream.Length;
                    content.Add(new StreamContent(stream), "file", file.Name);
                    request.Content = content;
                    // Send blocks the calling thread, and any exception type outside the filter
                    // below passes to the caller.
                    using (var response = client.Send(request))
                    {
                        if (!response.IsSuccessStatusCode)
                        {
                            BraverixLogger.DefaultLogger.Error("Upload of " + file.Path + " failed: " + (int)response.StatusCode);
                            return HttpManager.EAgHTTPResult.eAgHTTPResult_Failed;
                        }
                    }
                    _uploadedFileSize = size;
                    return HttpManager.EAgHTTPResult.eAgHTTPResult_OK;
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is IOException || ex is InvalidOperationException || ex is UriFormatException)
            {
                BraverixLogger.DefaultLogger.Error("Upload of " + file.Path + " failed: " + ex.Message);
                return HttpManager.EAgHTTPResult.eAgHTTPResult_Failed;
            }
        }

        public long GetUploadedFileSize()
        {
            return _uploadedFileSize;
        }
    }
}
