/*
 * A small interface chain for dashboard actual-value rows. IActual gives online/offline switching
 * and change notification, ISimpleActual adds the row's name, unit, editable value, visibilities
 * and template choice, and IAnnotatedActual adds a text.
 */
using System.ComponentModel;
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    public interface IActual : INotifyPropertyChanged
    {
        void SetOffline();
        void SetOnline();
        bool IsOnline { get; }
    }

    public interface ISimpleActual : IActual
    {
        string Name { get; }
        string Unit { get; }

        string Value { get; set; }
        bool Editable { get; }

        Visibility Visibility { get; set; }
        Visibility ValueVisibility { get; set; }
        ActualRowTemplateSelectorEnum TemplateSelector { get; set; }

    }

    public interface IAnnotatedActual : ISimpleActual, INotifyPropertyChanged
    {
        string Text { get; }
    }

}
