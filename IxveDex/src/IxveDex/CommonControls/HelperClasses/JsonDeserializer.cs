/*
 * Generic static helpers that turn JSON text from a URL, a file or a string into T with
 * Newtonsoft.Json. The URL and string variants return default(T) when parsing fails. The file
 * variants let read and parse exceptions reach the caller.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using System.Text;
using IxveDex.CommonControls.Resources;

namespace IxveDex.CommonControls.HelperClasses
{
    public class JsonDeserializer<T>
    {
        public static T DeserializeJsonFromUrl(string url)
        {
            using(var webClient = new WebClient())
            {
                // Download errors are outside the try below, so they propagate instead of
                // producing default(T).
                var data = webClient.DownloadData(url);

                // The response bytes are always decoded as UTF-8, whatever encoding the server
                // declares.
                var message = Encoding.UTF8.GetString(data);

                try
                {
                    return JsonConvert.DeserializeObject<T>(message);
                }
                catch (System.Exception)
                {
                    return default(T);
                }
            }
        }

        /// <summary>
        /// Expects the file to hold a JSON array of T.
        /// </summary>
        public static List<T> DeserializeJsonFromPathList(string path)
        {
            return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
        }

        public static T DeserializeJsonFromPath(string path)
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
        }

        public static T DeserializeJson(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch
            {
                // Malformed JSON gives null for reference types and zero or false for value types,
                // so a failure cannot be told apart from a JSON literal of that value.
                return default(T);
            }
        }
    }
}
