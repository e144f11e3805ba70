namespace EyeSaver10.Tests
{
	using System.Reflection;
	using EyeSaver10.Properties;
	using Xunit;

	/// <summary>
	/// Reads every public static property of Resources by reflection and fails with the property's
	/// name if any returns null. ResourceManager and Culture are skipped because they are not
	/// entries.
	/// </summary>
	public class ResourcesTests
	{
		// リソースが一つでも欠けるとタスクトレイが起動しない。
		[Fact]
		public void EveryEntryLoads()
		{
			foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static))
			{
				if (property.Name != "ResourceManager" && property.Name != "Culture")
				{
					Assert.True(property.GetValue(null) != null, property.Name);
				}
			}
		}
	}
}
