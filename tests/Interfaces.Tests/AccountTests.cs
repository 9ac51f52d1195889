/*
 * Each test starts from OpenAccount, which signs in on a back end of its own and swipes down to
 * the account panel. The tests then check a change twice: once on the panel's views and once on
 * the back end's copy of the user, through Me() or the authentication service.
 */
using System;
using System.Linq;
using Android.Host;
using Android.Widget;
using Library;
using Xunit;
using Id = Android.RALVINO.Resource.Id;

namespace InterfacesTests
{
	/// <summary>Each test changes the account, so each has a back end of its own.</summary>
	public class AccountTests : ScreenTest
	{
		/// <summary>
		/// Every test in this class starts here. Home(ownBackend: true) is what gives each test a
		/// back end of its own. Without the downward swipe, the account views such as btnFirstName
		/// and paymentMethodsListView would not be on screen to tap.
		/// </summary>
		void OpenAccount()
		{
			Home(ownBackend: true);
			SignIn();
			Swipe(SwipeDirection.Down);
		}

		[Fact]
		public void EditingTheFirstNameAndBirthdayUpdatesTheAccount()
		{
			OpenAccount();
			// The first name and the birthday are both entered through the same input dialog, told
			// apart only by its title. TopDialog turning null after the submit tap shows that the
			// input was accepted and the dialog closed.
			Tap(Id.btnFirstName);
			Assert.Equal("Enter new First Name", Text(Id.TitleTextView));
			Type(Id.InputDialogEditText, "Dina");
			Tap(Id.InputDialogSubmitButton);
			Assert.Null(TopDialog);
			Tap(Id.btnBirthday);
			Assert.Equal("Select new birth date", Text(Id.TitleTextView));
			Type(Id.InputDialogEditText, "1991-02-03");
			Tap(Id.InputDialogSubmitButton);
			Assert.Null(TopDialog);
			Assert.Equal("Dina", Text(Id.firstNameTextView));
			// The expected birthday text comes from DeviceText, not from a fixed string.
			Assert.Equal(DeviceText(new DateTime(1991, 2, 3)), Text(Id.birthdayTextView));
			var me = Me();
			// The tuple also checks that the last name stayed "Demo" while the other two fields
			// changed.
			Assert.Equal(("Dina", "Demo", new DateTime(1991, 2, 3)), (me.FirstName, me.LastName, me.DateOfBirth.Value));
		}

		[Fact]
		public void PasswordChangeIsRefusedWithAWrongCurrentPasswordAndAcceptedWithTheRightOne()
		{
			OpenAccount();
			// The wrong current password comes first, so the refusal dialog must be dismissed with
			// OK before the second attempt.
			ChangePassword("wrong", "NewPass12");
			Assert.Equal("The current password is incorrect.", TopDialog.Message);
			Press("OK");
			ChangePassword(Password, "NewPass12");
			Assert.Equal("You have successfully changed your password.", TopDialog.Message);
			Press("OK");
			// Authenticating with the old Password must now return an Error. Signing in with the
			// new one must then succeed, which shows the change reached the back end.
			Assert.NotNull(Service<IAuthenticationService>().Authenticate(new AuthenticationCredentials { UserName = Demo, Password = Password }).Error);
			SignIn(Demo, "NewPass12");
		}

		static void ChangePassword(string current, string fresh)
		{
			Tap(Id.changePasswordButton);
			Assert.Equal("Change Password", TopDialog.Title);
			// The dialog's views are read inside Phone.Invoke. The content view is cast to a
			// LinearLayout whose children are all EditTexts, so any other child view would make a
			// cast throw.
			var fields = Phone.Invoke(() => { var l = (LinearLayout)TopDialog.ContentView; return Enumerable.Range(0, l.ChildCount).Select(i => (EditText)l.GetChildAt(i)).ToArray(); });
			// The hints fix which field is which: current, new, confirmation. The three Type calls
			// below rely on that order.
			Assert.Equal(new[] { "Current Password", "New Password", "Confirm New Password" }, fields.Select(f => f.Hint));
			Phone.Type(fields[0], current);
			Phone.Type(fields[1], fresh);
			Phone.Type(fields[2], fresh);
			Press("Change");
		}

		[Fact]
		public void DeletingAPaymentMethodRemovesItHereAndOnTheBackEnd()
		{
			OpenAccount();
			Assert.Equal(new[] { "Visa (4242)", "Master (5454)", "Amex (1005)" }, Rows(Id.paymentMethodsListView, Id.cardTypeNumberTextView).Select(r => r[0]));
			// ImageInfo names the drawable each row shows, so this checks that each card type maps
			// to its own logo.
			Assert.Equal(new[] { "drawable/visa120", "drawable/mastercard120", "drawable/amex120" }, Phone.Invoke(() =>
			{
				var list = Find<ListView>(Id.paymentMethodsListView);
				return Enumerable.Range(0, list.ChildCount).Select(i => list.GetChildAt(i).FindViewById<ImageView>(Id.creditCardLogoImage).ImageInfo).ToArray();
			}));
			// Row 1 is the Master card. Idle lets the dialog that the row tap opens appear before
			// "Delete" is pressed.
			Phone.TapRow(Find<ListView>(Id.paymentMethodsListView), 1);
			Idle();
			Press("Delete");
			Assert.Equal(new[] { "Visa (4242)", "Amex (1005)" }, Rows(Id.paymentMethodsListView, Id.cardTypeNumberTextView).Select(r => r[0]));
			// Only ids 1 and 3 remain on the back end, matching the two rows left on screen.
			Assert.Equal(new[] { 1, 3 }, Me().PaymentMethods.Select(p => p.Id));
		}
	}
}
