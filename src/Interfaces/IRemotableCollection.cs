/*
 * Declares internal hooks a collection of T uses to create and remove items.
 */
namespace Agilent.SA.Vsa
{
	internal interface IRemotableCollection<T>
	{
		T CreateCore();
		void RemoveAtCore(int index);
		bool RemoveCore(T item);
	}
}
