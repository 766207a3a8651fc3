using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.DashboardControlLib
{
	public partial class ActualListView : UserControl, INotifyPropertyChanged
	{
		/// <summary>
		/// This internal collection is updated based on the items in ActualsCollection.
		/// The ListView in ActualListView control is bound to the internal collection
		/// in order not to display the items being hidden.
		/// </summary>
        public ObservableCollection<IActual> InternalActualsCollection { get { return m_internalActualsCollection; } }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// INotifyPropertyChanged implementation
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OnPropertyChanged implementation
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }             
        }

        #endregion

        /// <summary>
        /// Dependency property for ActualsCollection
        /// </summary>
        public static readonly DependencyProperty ActualsCollectionProperty =
            DependencyProperty.Register("ActualsCollection", typeof(ActualsCollection), typeof(ActualListView));

        /// <summary>
        /// IActuals dependency property 
        /// </summary>
        public ActualsCollection ActualsCollection
        {
            get { return (ActualsCollection)GetValue(ActualsCollectionProperty); }
            set { SetValue(ActualsCollectionProperty, value); }
        }

        public ActualListView()
        {
            InitializeComponent();  
        }

        /// <summary>
        /// Overrides OnPropertyChanged method
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // Only this property is handled here; other dependency property changes just go to the
            // base class.
            if(e.Property == ActualsCollectionProperty)
            {
                ActualsCollection oldCollection = e.OldValue as ActualsCollection;
                if (oldCollection != null)
                {
                    oldCollection.CollectionChanged -=
                        new System.Collections.Specialized.
                        NotifyCollectionChangedEventHandler(
                        ActualsCollection_CollectionChanged);
                    foreach (IActual actual in oldCollection)
                    {
                        actual.PropertyChanged -= actual_PropertyChanged;
                    }
                }
                if (ActualsCollection != null)
                {
                // Prevent the handler from being attached more than once
                ActualsCollection.CollectionChanged -=
                    new System.Collections.Specialized.
                    NotifyCollectionChangedEventHandler(
                    ActualsCollection_CollectionChanged);
                // Removing a handler that was never attached does nothing, so removing and then
                // adding leaves this collection with exactly one subscription.
                ActualsCollection.CollectionChanged +=
                    new System.Collections.Specialized.
                    NotifyCollectionChangedEventHandler(
                    ActualsCollection_CollectionChanged);
                }

                // The internal list is rebuilt at once so the view matches the newly assigned
                // collection.
                UpdateInternalActualsCollection();
            }
        }

        private void UpdateInternalActualsCollection()
        {
            // Detach PropertyChanged handlers
            foreach (IActual actual in InternalActualsCollection)
            {
                actual.PropertyChanged -= actual_PropertyChanged;
            }

            // Clear the internal collection
            InternalActualsCollection.Clear();

            if (ActualsCollection == null)
            {
                return;
            }

            // Fill the internal collection with the items that are visible
            foreach (IActual actual in ActualsCollection)
            {
                // The handler goes on every item, hidden or not, so an item that later becomes
                // visible can be inserted. Only ISimpleActual items with Visibility.Visible are
                // listed, in the main collection's order.
                actual.PropertyChanged -= actual_PropertyChanged;
                actual.PropertyChanged += actual_PropertyChanged;

                if (actual is ISimpleActual)
                {
                    if (((ISimpleActual)actual).Visibility
                        == Visibility.Visible)
                    {
                        InternalActualsCollection.Add(actual);
                    }
                }
            }            
        }

        /// <summary>
        /// This method handles when a new item is added to the main collection (ActualsCollection)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ActualsCollection_CollectionChanged(object sender, 
            System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Any kind of change (add, remove, move, reset) rebuilds the whole internal list
            // rather than applying the single change.
            UpdateInternalActualsCollection();            
        }

        /// <summary>
        /// This method handles when there is a change of Visibility 
        /// in any individual item in the main collection (ActualsCollection)
        /// and then update the internal collection accordingly
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void actual_PropertyChanged(object sender, 
            PropertyChangedEventArgs e)
        {
            // Other property changes are ignored. Only Collapsed removes an item; every other
            // Visibility value goes through AddActual.
            if (e.PropertyName == "Visibility")
            {
                ISimpleActual simpleActual = sender as ISimpleActual;

                if (simpleActual != null)
                {
                    if (simpleActual.Visibility == Visibility.Collapsed)
                    {
                        RemoveActual(simpleActual);
                    }
                    else
                    {
                        AddActual(simpleActual);
                    }
                }
            }            
        }

        /// <summary>
        /// This  method adds an actual to the internal actuals collection
        /// </summary>
        /// <param name="actualToAdd"></param>
        private void AddActual(ISimpleActual actualToAdd)
        {
            // The insert index counts the items before actualToAdd in the main collection that are
            // already shown, which keeps the main order. Example: main [A, B, C], shown [A, C];
            // when B becomes visible, A gives index 1, so the result is [A, B, C].
            int customIndex = 0;

            foreach (IActual actual in ActualsCollection)
            {
                if (actual == actualToAdd &&
                    !InternalActualsCollection.Contains(actual))
                {
                    // An item that is already shown, or is not in the main collection, is never
                    // inserted.
                    InternalActualsCollection.Insert(customIndex, actual);

                    break;
                }
                else
                {
                    if (InternalActualsCollection.Contains(actual))
                    {
                        // Increment the custom index since this item 
                        // in the main collection is in 
                        // the internal collection also                        
                        customIndex++;
                    }
                }
            }              
        }

        /// <summary>
        /// This method removes an actual from the internal actuals collection
        /// </summary>
        /// <param name="actualToBeRemoved"></param>
        private void RemoveActual(ISimpleActual actualToBeRemoved)
        {
            // Removing an item that is not in the list has no effect.
            InternalActualsCollection.Remove(actualToBeRemoved);
        }

        /// <summary>
        /// Internal collection containing the visible actuals. It is updated
        /// based on the main collection.
        /// </summary>
        private readonly ObservableCollection<IActual> m_internalActualsCollection =
            new ObservableCollection<IActual>();
    }
}
