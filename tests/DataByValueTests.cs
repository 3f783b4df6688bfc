using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using WLRemoting;
using Xunit;

namespace WLRemoting.Tests
{
	public class DataByValueTests
	{
		/// <summary>
		/// Every data class crosses the channel by value: it must be [Serializable] and must not be
		/// a MarshalByRefObject.
		/// </summary>
		[Fact]
		public void EveryDataClassSurvivesABinaryRoundTrip()
		{
			var classes = typeof(RemoteEventMgr).Assembly.GetExportedTypes()
				.Where(t => t.IsClass && !typeof(Delegate).IsAssignableFrom(t))
				.ToList();
			// Only the client's sink and the service's hub go by reference.
			Assert.Equal(new[] { "RemoteEventBase", "RemoteEventMgr" }, classes
				.Where(t => typeof(MarshalByRefObject).IsAssignableFrom(t)).Select(t => t.Name).OrderBy(n => n));
			var types = classes.Where(t => !t.IsAbstract && !typeof(MarshalByRefObject).IsAssignableFrom(t)).ToList();
			Assert.Contains(typeof(Hover), types);
			foreach (var t in types)
			{
				var formatter = new BinaryFormatter();
				var stream = new MemoryStream();
				var original = Activator.CreateInstance(t);
				formatter.Serialize(stream, original);
				stream.Position = 0;
				var copy = formatter.Deserialize(stream);
				Assert.IsType(t, copy);
				Assert.NotSame(original, copy);
			}
		}
	}
}
