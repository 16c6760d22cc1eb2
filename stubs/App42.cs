// Stand-in for the App42 service's namespace: MyMenu and MyGoalKeeprLevel import
// com.shephertz.app42.test and call nothing in it. A namespace needs a type to be imported.
namespace com.shephertz.app42.test
{
	static class App42
	{
	}
}
