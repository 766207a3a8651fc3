namespace Agilent.DriverBase.DriverItems
{
}
