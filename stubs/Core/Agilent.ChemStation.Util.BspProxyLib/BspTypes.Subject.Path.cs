// Stand-in for the link types of the core's link service (continued): a subject naming a register item ("REG:name/obj/tab/hdr"), built step by step, and the subject as text.
namespace Agilent.ChemStation.Util.BspProxyLib
{
    public partial class BspTypes
    {
        public partial class Subject
        {
            /// <summary>A subject of that text ("CP:name", "REG:name/1/table").</summary>
            public static Subject FromText(string text)
            {
                var subject = new Subject();
                subject.text = text;
                return subject;
            }

            public Subject reg(string name)
            {
                text = "REG:" + name;
                return this;
            }

            public Subject obj(int index)
            {
                text += "/" + index;
                return this;
            }

            public Subject tab(string name)
            {
                text += "/" + name;
                return this;
            }

            public Subject hdr(string name)
            {
                text += "/" + name;
                return this;
            }

            /// <summary>Ends the path; the subject names the item it was built to.</summary>
            public Subject Create()
            {
                return this;
            }

            public static implicit operator string(Subject subject)
            {
                return subject == null ? null : subject.ToString();
            }
        }
    }
}
