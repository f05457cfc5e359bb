/*
 * Checks that the program connects to the fixture's database file and reads the seeded system row.
 * It also checks that every member of each field-index enum is created by EntityFieldFactory as a
 * field of that name on the matching entity.
 */
using System;
using System.Linq;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Engine.BusinessObjects.Utilities;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace PRIVEDEX.Tests.Data
{
	public class DataTests : IClassFixture<TestDatabase>
	{
		readonly TestDatabase db;

		public DataTests(TestDatabase db)
		{
			this.db = db;
		}

		[Fact]
		public void LoginFetchesTheSeededSystemRowFromTheDatabaseTheSettingsName()
		{
			Assert.Contains("Database=" + db.FilePath + ";", DBConnection.GetConnectionString());
			SystemEntity system = SystemManager.MGRGetEntity(1);
			Assert.Equal("password", system.FilePassword);
			Assert.Equal("6.5.2", system.DatabaseVersion);
			Assert.True(system.IsFirstOpened);
			Assert.False(system.IsDemo);
		}

		[Fact]
		public void EveryFieldTheFactoryLooksUpIsOneFieldInfoProviderCoreRegistered()
		{
			// Every enum in the engine assembly whose name ends in FieldIndex is covered;
			// CompanyFieldIndex, for example, must yield fields contained in CompanyEntity.
			foreach (Type index in typeof(EntityType).Assembly.GetTypes().Where(t => t.IsEnum && t.Name.EndsWith("FieldIndex")))
			{
				foreach (object field in Enum.GetValues(index))
				{
					if (field.ToString() == "AmountOfFields") continue;
					// GetMethod with the enum type picks that enum's Create overload, which is
					// invoked as a static call.
					IEntityField2 created = (IEntityField2)typeof(EntityFieldFactory).GetMethod("Create", new[] { index }).Invoke(null, new[] { field });
					Assert.Equal(field.ToString(), created.Name);
					Assert.Equal(index.Name.Replace("FieldIndex", "Entity"), created.ContainingObjectName);
				}
			}
		}
	}
}
