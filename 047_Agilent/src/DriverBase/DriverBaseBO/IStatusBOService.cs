/*
 * Status service: a write-only service provider and a factory for status business objects.
 */
using System;
using System.Resources;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IStatusBOService
    {
        IServiceProvider ServiceProvider { set; }
        IGenericStatusBO Create(IServiceProvider serviceProvider);
    }
}
