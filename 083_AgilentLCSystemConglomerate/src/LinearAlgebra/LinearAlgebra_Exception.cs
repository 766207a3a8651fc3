/*
 * Exception type for linear algebra errors that derives from Conglomerate_Exception and passes any
 * message and inner exception straight to its base constructors.
 */
using System;

namespace Agilent.LCSystem.Conglomerate.LinearAlgebra
{
    public class LinearAlgebra_Exception : Conglomerate_Exception
    {
        public LinearAlgebra_Exception()
        {
        }

        public LinearAlgebra_Exception(string message) :
            base(message)
        {
        }

        public LinearAlgebra_Exception(string message, System.Exception inner) :
            base(message, inner)
        {
        }
    }
}
