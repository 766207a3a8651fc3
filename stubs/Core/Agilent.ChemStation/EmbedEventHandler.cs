// Stand-in for the handler of the end of an embedded window.
using System;

namespace Agilent.ChemStation
{
    public delegate void EmbedEventHandler(object sender, EventArgs e);
}
