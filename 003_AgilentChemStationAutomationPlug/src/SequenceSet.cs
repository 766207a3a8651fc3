/*
 * Converts a queue of runnable items to and from XML, one child element per item under a
 * SequenceSet root. The element name is the item's type, and its attributes carry the file, the
 * delete flag, the data path overrides and, for single samples, the per-injector method, sample
 * and location. ToXML writes an override data path equal to the default one as empty. The XML
 * constructor turns an empty override back into the default path and expands the sequence name
 * token alone into a folder below it, so both calls need the same default path. Both directions
 * treat every item as a Sequence, and the list keeps the order in which items were added.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Agilent.ChemStation.AutomationPlugin
{
    /// <summary>
    /// The platform information the plug-in hands the automation engine with each queued item and
    /// gets back when the item runs: which kind of item it is, its file and its data paths. A data
    /// path equal to the default data location is written empty and read back as that location; a
    /// data path that is the sequence name token alone stands for a folder of the sequence's name
    /// below the default data location.
    /// </summary>
    internal sealed class SequenceSet : List<SequenceSet.QueueableItem>
    {
        /// <summary>
        /// Member names double as XML element names: ToXML writes type.ToString() and the
        /// constructor matches the same strings; None has no matching element.
        /// </summary>
        internal enum QueueableItemType
        {
            None,
            EasySequence,
            ChemStationSequence,
            SingleSample
        }

        /// <summary>
        /// Empty set, to be filled with Add before ToXML is called.
        /// </summary>
        internal SequenceSet()
        {
        }

        internal SequenceSet( string xml, string defaultDataPath, string sequenceNameToken )
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, loading never fetches external resources such as a DTD named in
            // the text.
            doc.XmlResolver = null;
            doc.LoadXml( xml );
            foreach( XmlElement item in doc.DocumentElement.ChildNodes )
            {
                QueueableItem cur;
                switch( item.Name )
                {
                    case "EasySequence":
                        // GetAttribute gives an empty string for a missing attribute, so absent
                        // flags read as false and absent paths as empty.
                        cur = new EasySequence( item.GetAttribute( "file" ), item.GetAttribute( "delete" ) == "1", item.GetAttribute( "overrideDataPath" ) == "1", item.GetAttribute( "dataPath" ), item.GetAttribute( "overrideRemoteDataPath" ) == "1", item.GetAttribute( "remoteDataPath" ) );
                        break;
                    case "ChemStationSequence":
                        cur = new ChemStationSequence( item.GetAttribute( "file" ), item.GetAttribute( "delete" ) == "1", item.GetAttribute( "overrideDataPath" ) == "1", item.GetAttribute( "dataPath" ), item.GetAttribute( "overrideRemoteDataPath" ) == "1", item.GetAttribute( "remoteDataPath" ) );
                        break;
                    case "SingleSample":
                        // Single samples read only their file and injector attributes; their
                        // constructor fixes the rest.
                        cur = new SingleSample( item.GetAttribute( "file" ), item.GetAttribute( "methodFront" ), item.GetAttribute( "sampleFront" ), item.GetAttribute( "locationFront" ), item.GetAttribute( "methodBack" ), item.GetAttribute( "sampleBack" ), item.GetAttribute( "locationBack" ) );
                        break;
                    default:
                        // An unknown element ends the whole load, so the constructor never yields
                        // a partial set.
                        throw new XmlException( "Unknown queue item " + item.Name );
                }
                Sequence seq = (Sequence)cur;
                // Only overridden data paths are rewritten; all others keep the text read, and a
                // single sample never overrides.
                if( seq.overridedatapath )
                {
                    if( seq.datapath.Length == 0 )
                        seq.datapath = defaultDataPath;
                    else if( seq.datapath == sequenceNameToken )
                        seq.datapath = defaultDataPath + sequenceNameToken + "\\";
                }
                Add( cur );
            }
        }

        internal XmlDocument ToXML( string defaultDataPath )
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement( "SequenceSet" );
            doc.AppendChild( root );
            foreach( QueueableItem cur in this )
            {
                // The enum name becomes the element name that the constructor switches on.
                XmlElement item = doc.CreateElement( cur.type.ToString() );
                Sequence seq = (Sequence)cur;
                item.SetAttribute( "file", seq.file );
                item.SetAttribute( "delete", seq.delete ? "1" : "0" );
                item.SetAttribute( "overrideDataPath", seq.overridedatapath ? "1" : "0" );
                // Compared ignoring case, so C:\DATA\ against a default of c:\data\ is written
                // empty and reads back as the default.
                item.SetAttribute( "dataPath", string.Equals( seq.datapath, defaultDataPath, StringComparison.OrdinalIgnoreCase ) ? "" : seq.datapath );
                item.SetAttribute( "overrideRemoteDataPath", seq.overrideremotedatapath ? "1" : "0" );
                item.SetAttribute( "remoteDataPath", seq.remotedatapath );
                // Single samples also write the common Sequence attributes, which the constructor
                // ignores for them.
                SingleSample sample = cur as SingleSample;
                if( sample != null )
                {
                    item.SetAttribute( "methodFront", sample.MethodFront );
                    item.SetAttribute( "sampleFront", sample.SampleFront );
                    item.SetAttribute( "locationFront", sample.LocationFront );
                    item.SetAttribute( "methodBack", sample.MethodBack );
                    item.SetAttribute( "sampleBack", sample.SampleBack );
                    item.SetAttribute( "locationBack", sample.LocationBack );
                }
                root.AppendChild( item );
            }
            return doc;
        }

        internal abstract class QueueableItem
        {
            /// <summary>
            /// Set once by each subclass and used as the XML element name.
            /// </summary>
            internal readonly QueueableItemType type;

            protected QueueableItem( QueueableItemType type )
            {
                this.type = type;
            }
        }

        /// <summary>
        /// A sequence file to run, whether its queue folder goes when it leaves the queue, and the
        /// local and remote data paths that override those of the sequence.
        /// </summary>
        internal class Sequence : QueueableItem
        {
            internal readonly string file;
            internal readonly bool delete;
            internal readonly bool overridedatapath;
            /// <summary>
            /// Not readonly: the XML constructor replaces it after construction with the resolved
            /// path.
            /// </summary>
            internal string datapath;
            internal readonly bool overrideremotedatapath;
            internal readonly string remotedatapath;

            /// <summary>
            /// A null file or path becomes an empty string, so ToXML and the token checks never see
            /// null.
            /// </summary>
            protected Sequence( QueueableItemType type, string file, bool delete, bool overridedatapath, string datapath, bool overrideremotedatapath, string remotedatapath )
                : base( type )
            {
                this.file = file ?? "";
                this.delete = delete;
                this.overridedatapath = overridedatapath;
                this.datapath = datapath ?? "";
                this.overrideremotedatapath = overrideremotedatapath;
                this.remotedatapath = remotedatapath ?? "";
            }
        }

        internal sealed class EasySequence : Sequence
        {
            internal EasySequence( string file, bool delete, bool overridedatapath, string datapath, bool overrideremotedatapath, string remotedatapath )
                : base( QueueableItemType.EasySequence, file, delete, overridedatapath, datapath, overrideremotedatapath, remotedatapath )
            {
            }
        }

        internal sealed class ChemStationSequence : Sequence
        {
            internal ChemStationSequence( string file, bool delete, bool overridedatapath, string datapath, bool overrideremotedatapath, string remotedatapath )
                : base( QueueableItemType.ChemStationSequence, file, delete, overridedatapath, datapath, overrideremotedatapath, remotedatapath )
            {
            }
        }

        /// <summary>
        /// A single sample: the saved sample information and, per injector, the method, sample name
        /// and location.
        /// </summary>
        internal sealed class SingleSample : Sequence
        {
            internal SingleSample( string file, string methodFront, string sampleFront, string locationFront, string methodBack, string sampleBack, string locationBack )
                : base( QueueableItemType.SingleSample, file, true, false, "", false, "" )
            {
                MethodFront = methodFront;
                SampleFront = sampleFront;
                LocationFront = locationFront;
                MethodBack = methodBack;
                SampleBack = sampleBack;
                LocationBack = locationBack;
            }

            /// <summary>
            /// Set only by the constructor; when read from XML each one is the attribute text, or
            /// empty when the attribute is missing.
            /// </summary>
            internal string MethodFront { get; private set; }
            internal string SampleFront { get; private set; }
            internal string LocationFront { get; private set; }
            internal string MethodBack { get; private set; }
            internal string SampleBack { get; private set; }
            internal string LocationBack { get; private set; }
        }
    }
}
