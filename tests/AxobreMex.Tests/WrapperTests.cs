/*
 * Checks that the AxobreMex wrappers read their values from a control set in the private ocx
 * field, and that their getters throw AxHost.InvalidActiveXStateException when no control is set.
 * Box and InfoBox return fixed values that the assertions compare against. HeaderExam and
 * InfoBoxHost subclass wrappers to reach the protected AttachInterfaces and DetachSink. Place must
 * run before any getter is read.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AxobreMex.Tests
{
	/// <summary>
	/// Mono's AxHost can't attach a control, so these tests place one in the wrapper's private
	/// ocx field, the one step that AttachInterfaces would take on Windows.
	/// </summary>
	public class WrapperTests
	{
		/// <summary>
		/// These values are repeated in ScnBoxReadsThePlacedControl, so change both together.
		/// </summary>
		private class Box : obreMex._scnBox
		{
			public int BottomHeight()
			{
				return 17;
			}

			public obreMex.BoxStyleEnum Style
			{
				get { return (obreMex.BoxStyleEnum) 2; }
			}

			public string Caption
			{
				get { return "Exam"; }
			}
		}

		/// <summary>
		/// Each member returns a different value, so a getter wired to the wrong member fails its
		/// assertion.
		/// </summary>
		private class InfoBox : obreMex._scnInfoBox
		{
			public obreMex.BackStyleEnum BackStyle
			{
				get { return (obreMex.BackStyleEnum) 1; }
			}

			public int BottomHeight()
			{
				return 23;
			}

			public obreMex.BoxStyleEnum Style
			{
				get { return (obreMex.BoxStyleEnum) 3; }
			}

			public string Caption
			{
				get { return "Patient"; }
			}

			public string Info
			{
				get { return "Room 4"; }
			}
		}

		/// <summary>
		/// Runs the wrapper's own protected AttachInterfaces and DetachSink.
		/// </summary>
		private class HeaderExam : AxscnHeaderExam
		{
			public void Attach()
			{
				this.AttachInterfaces();
			}

			public void Detach()
			{
				this.DetachSink();
			}
		}

		private class InfoBoxHost : AxscnInfoBox
		{
			public void Attach()
			{
				this.AttachInterfaces();
			}
		}

		/// <summary>
		/// The field is found by name, so if ocx is renamed, GetField returns null and SetValue
		/// throws NullReferenceException.
		/// </summary>
		private static void Place(AxHost wrapper, object control)
		{
			wrapper.GetType().GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wrapper, control);
		}

		[Fact]
		public void ScnBoxReadsThePlacedControl()
		{
			AxscnBox box = new AxscnBox();
			Place(box, new Box());

			Assert.Equal(17, box.BottomHeight());
			Assert.Equal((obreMex.BoxStyleEnum) 2, box.get_Style());
			Assert.Equal("Exam", box.get_Caption());
		}

		[Fact]
		public void ScnInfoBoxReadsThePlacedControl()
		{
			AxscnInfoBox box = new AxscnInfoBox();
			Place(box, new InfoBox());

			Assert.Equal((obreMex.BackStyleEnum) 1, box.get_BackStyle());
			Assert.Equal(23, box.BottomHeight());
			Assert.Equal((obreMex.BoxStyleEnum) 3, box.get_Style());
			Assert.Equal("Patient", box.get_Caption());
			Assert.Equal("Room 4", box.get_Info());
		}

		[Fact]
		public void WithoutAnAttachedControlGettersThrowAndDetachIsSwallowed()
		{
			HeaderExam header = new HeaderExam();
			// The test fails if either of these two calls throws, because nothing catches the
			// exception.
			header.Attach();
			header.Detach();

			InfoBoxHost box = new InfoBoxHost();
			box.Attach();
			AxHost.InvalidActiveXStateException caption = Assert.Throws<AxHost.InvalidActiveXStateException>(() => box.get_Caption());
			// ToString includes the message, so this checks that the exception names the getter.
			Assert.Contains("get_Caption", caption.ToString());
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => box.get_BackStyle());
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => box.get_Info());
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => box.BottomHeight());
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => box.get_Style());
			// This wrapper had no Place call and no AttachInterfaces call.
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxscnBox().get_Caption());
		}
	}
}
