/*
 * Saves and loads a whole List<T> as one XML document through XmlSerializer, so a file written by
 * ToXML can be read back by FromXML with the same T. Each method catches any exception and logs it
 * through Untity.WriteLog without rethrowing; FromXML then returns null.
 */
namespace QLVBDHChat.Alert
{
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;

    public class GerneralXML
    {
        public static List<T> FromXML<T>(string pathXml)
        {
            try
            {
                using (var fstream = File.OpenRead(pathXml))
                {
                    var xml = new XmlSerializer(typeof(List<T>));
                    return (List<T>)xml.Deserialize(fstream);
                }

            }
            catch (System.Exception ex)
            {
                Untity.WriteLog(System.DateTime.Now.ToString() + "\t" + "GerneralXML.FromXML<T>" + "\t" + ex.Message);
                return null;
            }
            
        }

        public static void ToXML<T>(List<T> obj, string pathXML, FileMode mode)
        {

            try
            {
                // With FileMode.Truncate the file must already exist, or File.Open throws and only
                // a log line results.
                using (var filestream = File.Open(pathXML, mode))
                {
                    var xml = new XmlSerializer(typeof(List<T>));
                    xml.Serialize(filestream, obj);
                }

            }
            catch (System.Exception ex)
            {
                Untity.WriteLog(System.DateTime.Now.ToString() + "\t" + "GerneralXML.ToXML<T>" + "\t" + ex.Message);
            }
        }
    }
}
