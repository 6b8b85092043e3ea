using System;
using System.Collections.Generic;
using System.Linq;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
	/// <summary>
	/// A interface to facilitate the binding for type specific EJAutoCompleteTextBox
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public interface IAutoCompleteDataBinding<T> where T : AutoCompleteItem
	{
		/// <summary>
		/// Gets the type.
		/// </summary>
		/// <value>The type.</value>
		Type Type { get; }
		/// <summary>
		/// Items the data bound.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <param name="value">The value.</param>
		void ItemDataBound(T item, Object value);
	}
	/// <summary>
	/// A class to facilitate the binding for type specific EJAutoCompleteTextBox
	/// </summary>
	/// <typeparam name="T"></typeparam>
	/// <typeparam name="TParent"></typeparam>
	public class AutoCompleteDataBinding<T,TParent>: IAutoCompleteDataBinding<T> where T : AutoCompleteItem where TParent : class
	{       
     
        /// <summary>
		/// Gets or sets the ItemDataBound Action.
		/// </summary>
		public Action<T, TParent> ItemDataBound { get; set; }
		#region IAutoCompleteDataBinding<T> Members

		/// <summary>
		/// Items the data bound.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <param name="value">The value.</param>
		void IAutoCompleteDataBinding<T>.ItemDataBound(T item, Object value)
		{
			// Bind passes only objects whose runtime type is assignable to TParent, so this cast
			// holds on that path.
			ItemDataBound((T)item, (TParent)value);
		}
		/// <summary>
		/// Gets the Type.
		/// </summary>
		/// <value></value>
		Type IAutoCompleteDataBinding<T>.Type
		{
			// Bind matches source objects against this type to choose a binding.
			get { return typeof(TParent); }
		}
		#endregion
	}

	public static class  AutoCompleteMapper {
		/// <summary>
		/// Binds to.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="component">The component.</param>
		/// <param name="dataSource">The data source.</param>
		/// <param name="factoryAction">The factory action.</param>
		/// <returns></returns>
		public static void BindTo<T>(IAutoCompleteDataItemContainer<T> component, System.Collections.IEnumerable dataSource, Action<AutoCompleteDataBindingFactory<T>> factoryAction, Shared.MVC.MobAutoCompleteTextBoxModel model) where T : Shared.MVC.AutoCompleteItem, new()
		{
			var factory = new AutoCompleteDataBindingFactory<T>();
			factoryAction(factory);

			// Example: CollectionSize 10 and CollectionCount 3 give skip 20 and take 30. The loop
			// below still binds every object in dataSource.
			int skip = model.CollectionSize * (model.CollectionCount - 1);
			int iCount = 0;
			int take = model.CollectionSize * model.CollectionCount;
			T destComponent;
			// One new item per source object is appended in source order. It is added before
			// binding, so if Bind throws, the partly filled item stays in the list.
			foreach (Object item in dataSource)
			{
				destComponent = new T();
				component.Items.Add(destComponent);
				Bind<T>(destComponent, (Object)item, factory);
				skip++;
				iCount++;

			}
		}
		/// <summary>
		/// Binds to.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="component">The component.</param>
		/// <param name="dataItem">The data item.</param>
		/// <param name="factory">The factory.</param>
		/// <returns></returns>
		public static void Bind<T>(T component, Object dataItem, AutoCompleteDataBindingFactory<T> factory) where T : Shared.MVC.AutoCompleteItem, new()
		{
			// The first registered binding whose type is assignable wins, so a base-type mapping
			// registered earlier shadows a later derived one. First throws
			// InvalidOperationException when none match, and a null item throws at GetType.
			var dataBindingObj = factory.itemContainer.Where(b => b.Type.IsAssignableFrom(dataItem.GetType())).First();
			dataBindingObj.ItemDataBound((T)component, (Object)dataItem);
		}			
	}
}
