// Stand-in for the control panel's menus: each registered XAML resource adds its commands, shown where all its predicates allow.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Agilent.OpenLab.UI.Infrastructure;

namespace Agilent.OpenLab.UI.Services
{
    public abstract class MenuRegistry
    {
        private readonly List<IList<object>> menus = new List<IList<object>>();

        /// <summary>The commands of all registered menus that show for the parameter (the selected item or view part).</summary>
        public IEnumerable<ICommand> GetCommands(object parameter)
        {
            return menus.Where(menu => menu.OfType<ICommandPredicate>().All(predicate => predicate.CanShow(parameter)))
                        .SelectMany(menu => menu.OfType<ICommand>())
                        .ToArray();
        }

        protected void Register(ResourceDescription resource)
        {
            menus.Add(resource.CreateObjects());
        }
    }
}
