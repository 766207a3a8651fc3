/*
 * Converts the settings classes Method, Config, Control and Status to and from XML strings with
 * XmlSerializer, choosing the class from an integer settings ID where each plain ID and its GEM
 * counterpart map to the same class. Deserialize reports success through one flag: it is set true
 * at the start of each call, and both thrown exceptions and the serializer's unknown-attribute,
 * unknown-element and unknown-node events clear it, so XML that parses but carries extra content
 * still counts as a failure.
 */
namespace Agilent.Elsd.CommonClasses
{
    using System;
    using System.IO;
    using System.Xml.Serialization;
    using XMLSettingsType = g_XmlSettingsID;

    public class XMLSettingsSerializer
    {
        /// <summary>
        /// Cleared by the event handlers during Deserialize and returned as its result.
        /// </summary>
        private bool m_bDeserializeSucceeded;

        public XMLSettingsSerializer()
        {
            this.m_bDeserializeSucceeded = true;
        }

        /// <summary>
        /// Any attribute not mapped to a field of the target class marks the result as failed,
        /// although reading continues.
        /// </summary>
        private void Serializer_UnknownAttribute(object sender, XmlAttributeEventArgs e)
        {
            this.m_bDeserializeSucceeded = false;
        }

        private void Serializer_UnknownElement(object sender, XmlElementEventArgs e)
        {
            this.m_bDeserializeSucceeded = false;
        }

        private void Serializer_UnknownNode(object sender, XmlNodeEventArgs e)
        {
            this.m_bDeserializeSucceeded = false;
        }

        /// <summary>
        /// Called for each serializer Deserialize creates, before it reads; Serialize does not
        /// attach these handlers.
        /// </summary>
        private void RegisterSerializerEvents(XmlSerializer serializer)
        {
            serializer.UnknownAttribute += new XmlAttributeEventHandler(this.Serializer_UnknownAttribute);
            serializer.UnknownElement += new XmlElementEventHandler(this.Serializer_UnknownElement);
            serializer.UnknownNode += new XmlNodeEventHandler(this.Serializer_UnknownNode);
        }

        /// <summary>
        /// Deserializes an object.
        /// </summary>
        /// <param name="sXML">XML data to deserialize</param>
        /// <param name="obj">Object to receive the deserialized XML data</param>
        /// <param name="iObjType">Object type</param>
        /// <returns>Returns true on success, without having encountered unknown XML elements/nodes, false otherwise.</returns>
        public bool Deserialize(string sXML, ref object obj, int iObjType)
        {
            StringReader srDeSer = new StringReader(sXML);
            // Reset per call so a failure from an earlier call does not carry over.
            this.m_bDeserializeSucceeded = true;

            // An ID not listed here leaves obj unchanged and returns true.
            switch (iObjType)
            {
                case (int)XMLSettingsType.METHOD:
                case (int)XMLSettingsType.GEMMETHOD:
                {
                    XmlSerializer Serializer = new XmlSerializer(typeof(Method));
                    this.RegisterSerializerEvents(Serializer);

                    try
                    {
                        // If Deserialize throws, obj keeps its previous value; the catch only
                        // clears the flag.
                        obj = (Method)Serializer.Deserialize(srDeSer);
                    }
                    catch (Exception)
                    {
                        this.m_bDeserializeSucceeded = false;
                    }

                    break;
                }

                case (int)XMLSettingsType.CONFIG:
                case (int)XMLSettingsType.GEMCONFIG:
                {
                    XmlSerializer Serializer = new XmlSerializer(typeof(Config));
                    this.RegisterSerializerEvents(Serializer);

                    try
                    {
                        obj = (Config)Serializer.Deserialize(srDeSer);
                    }
                    catch (Exception)
                    {
                        this.m_bDeserializeSucceeded = false;
                    }

                    break;
                }

                case (int)XMLSettingsType.CONTROL:
                case (int)XMLSettingsType.GEMCONTROL:
                {
                    XmlSerializer Serializer = new XmlSerializer(typeof(Control));
                    this.RegisterSerializerEvents(Serializer);

                    try
                    {
                        obj = (Control)Serializer.Deserialize(srDeSer);
                    }
                    catch (Exception)
                    {
                        this.m_bDeserializeSucceeded = false;
                    }

                    break;
                }

                case (int)XMLSettingsType.STATUS:
                case (int)XMLSettingsType.GEMSTATUS:
                {
                    XmlSerializer Serializer = new XmlSerializer(typeof(Status));
                    this.RegisterSerializerEvents(Serializer);

                    try
                    {
                        obj = (Status)Serializer.Deserialize(srDeSer);
                    }
                    catch (Exception)
                    {
                        this.m_bDeserializeSucceeded = false;
                    }

                    break;
                }

            }

            // The events have fired during Deserialize, so the flag now reflects the whole read.
            srDeSer.Close();

            return this.m_bDeserializeSucceeded;
        }

        /// <summary>
        /// Serializes an object.
        /// </summary>
        /// <param name="obj">Object to serialize</param>
        public string Serialize(object obj, int iObjType)
        {
            // StringWriter reports UTF-16 as its encoding, so the XML declaration written by
            // XmlSerializer names utf-16.
            StringWriter swSer = new StringWriter();

            // obj must be of the class matching the ID or the cast throws InvalidCastException; an
            // unlisted ID yields an empty string.
            switch (iObjType)
            {
                case (int)XMLSettingsType.METHOD:
                {
                    XmlSerializer Serializer = new XmlSerializer(typeof(Method));
                    Serializer.Serialize(swSer, (Method)obj);
                    break;
                }
                // GEM IDs serialize with the same class as their plain counterparts.
                case (int)XMLSettingsType.GEMMETHOD:
                {
                    XmlSerializer Serializer = new XmlSerializer(typeof(Method));
                    Serializer.Serialize(swSer, (Method)obj);
                    break;
                }

                case (int)XMLSettingsType.CONFIG:
                {
                    XmlSerializer Serializer = new XmlSerializer(typeof(Config));
                    Serializer.Serialize(swSer, (Config)obj);
                    break;
                }
                case (int)XMLSettingsType.GEMCONFIG:
                {
                    XmlSerializer Serializer = new XmlSerializer(typeof(Config));
                    Serializer.Serialize(swSer, (Config)obj);
                    break;
                }

                case (int)XMLSettingsType.CONTROL:
                {
                    XmlSerializer Serializer = new XmlSerializer(typeof(Control));
                    Serializer.Serialize(swSer, (Control)obj);
                    break;
                }
                case (int)XMLSettingsType.GEMCONTROL:
                {
                    XmlSerializer Serializer = new XmlSerializer(typeof(Control));
                    Serializer.Serialize(swSer, (Control)obj);
                    break;
                }

                case (int)XMLSettingsType.STATUS:
                {
                    XmlSerializer Serializer = new XmlSerializer(typeof(Status));
                    Serializer.Serialize(swSer, (Status)obj);
                    break;
                }
                case (int)XMLSettingsType.GEMSTATUS:
                {
                    XmlSerializer Serializer = new XmlSerializer(typeof(Status));
                    Serializer.Serialize(swSer, (Status)obj);
                    break;
                }

            }

            string s = swSer.ToString();
            swSer.Close();

            return s;
        }
    }
}
