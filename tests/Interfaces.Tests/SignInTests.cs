/*
 * Drives the account panel's sign-in, forgot-password and sign-up forms through the phone host.
 * Each test checks dialog messages, which views are shown, and the authentication or user service
 * behind the form. OpenSignIn is the shared route: the main screen, a swipe down to the account
 * panel, then the sign-in button. Tests that stop the back end or add a user ask for a back end of
 * their own.
 */
using System;
using Android.Host;
using Android.Views;
using Android.Widget;
using Library;
using Xunit;
using Id = Android.RALVINO.Resource.Id;

namespace InterfacesTests
{
	public class SignInTests : ScreenTest
	{
		/// <summary>Opens the account panel (swipe down) and its sign-in form.</summary>
		void OpenSignIn(bool ownBackend = false)
		{
			Home(ownBackend);
			Swipe(SwipeDirection.Down);
			Tap(Id.signInButton);
		}

		[Fact]
		public void WrongPasswordKeepsTheFormThenSignInShowsTheAccountUntilSignOut()
		{
			OpenSignIn();
			Type(Id.emailText, Demo);
			Type(Id.passwordText, "wrong");
			Tap(Id.signInButton);
			// A wrong password brings up a dialog. After OK, the form stays and no session is
			// kept.
			Assert.Equal("The user name or password is incorrect.", TopDialog.Message);
			Press("OK");
			Assert.True(Shown(Id.passwordText));
			Assert.False(Service<IAuthenticationService>().IsAuthenticated);

			Type(Id.passwordText, Password);
			Tap(Id.signInButton);
			Assert.Null(TopDialog);
			Assert.False(Shown(Id.passwordText));
			Assert.Equal(new[] { "Dana", "Demo", Demo, DeviceText(new DateTime(1990, 5, 17)) },
				new[] { Text(Id.firstNameTextView), Text(Id.lastNameTextView), Text(Id.emailTextView), Text(Id.birthdayTextView) });

			Tap(Id.signOutButton);
			// Signing out swaps the signed-in view for the signed-out one and clears the stored
			// session.
			Assert.True(Shown(Id.nonAuthView));
			Assert.False(Shown(Id.AuthView));
			Assert.Null(Service<IAuthenticationService>().GetSession());
		}

		[Fact]
		public void SignInWithTheBackEndDownShowsAnErrorAndKeepsTheForm()
		{
			OpenSignIn(ownBackend: true);
			// The back end stops before the form is sent, so the failure is reported with the
			// general message rather than the wrong-password one.
			BackEndDown();
			Type(Id.emailText, Demo);
			Type(Id.passwordText, Password);
			Tap(Id.signInButton);
			Assert.Equal("Could not sign in, please try again.", TopDialog.Message);
			Press("OK");
			Assert.True(Shown(Id.passwordText));
		}

		[Fact]
		public void ForgotPasswordReportsAnUnknownEmailOnly()
		{
			OpenSignIn();
			Tap(Id.forgotPasswordButton);
			Assert.Equal("Forgot Password", TopDialog.Title);
			// The dialog's content view is the email box itself.
			Phone.Type((EditText)TopDialog.ContentView, "nobody@takeaway.example");
			Press("Submit");
			Assert.Equal("Could not send password request, please try again.", TopDialog.Message);
			Press("OK");
			Tap(Id.forgotPasswordButton);
			Phone.Type((EditText)TopDialog.ContentView, Demo);
			Press("Submit");
			Assert.Null(TopDialog);
		}

		[Fact]
		public void SignUpValidatesEachStepThenSignsTheNewUserIn()
		{
			Home(ownBackend: true);
			Swipe(SwipeDirection.Down);
			Tap(Id.registerButton);
			Tap(Id.stepOneNextButton);
			// An empty step one lists every failed rule, one per line, in this order.
			Assert.Equal("Username is required.\nPassword must be at least 7 characters.\nPassword confirmation is required.\nYou must agree to the terms.", TopDialog.Message);
			Press("OK");
			Type(Id.emailText, "nora.new");
			Type(Id.passwordText, "secret");
			Type(Id.passwordConfirmText, "secrets");
			Tap(Id.stepOneNextButton);
			// Each rule is checked again. The name is not an email, "secret" has 6 characters, and
			// the confirmation differs.
			Assert.Equal("Please enter a valid email.\nPassword must be at least 7 characters.\nPassword and Confirmation do not match.\nYou must agree to the terms.", TopDialog.Message);
			Press("OK");
			Tap(Id.agreeToTermsTextView);
			// Tapping the terms text opens the terms page in the browser. The toggle, tapped
			// below, is what agrees to the terms.
			Assert.Equal("https://ordering.example/web/Home/TermsOfService", Assert.Single(Phone.BrowserUrls));

			Type(Id.emailText, "nora.new@takeaway.example");
			Type(Id.passwordText, "Secret12");
			Type(Id.passwordConfirmText, "Secret12");
			Tap(Id.termsToggle);
			Tap(Id.stepOneNextButton);
			Assert.False(Shown(Id.stepOneLayout));
			Tap(Id.signUpButton);
			Assert.Equal("First name is required.\nLast name is required.", TopDialog.Message);
			Press("OK");
			Type(Id.firstNameText, "Nora");
			Type(Id.lastNameText, "New");
			// The birth date is set through the picker that the field opens on focus. It is shown
			// as an en-US short date.
			Phone.Focus(Find<View>(Id.dateOfBirthText));
			Idle();
			Phone.PickDate(new DateTime(1985, 6, 1));
			Idle();
			Assert.Equal("6/1/1985", Text(Id.dateOfBirthText));
			Tap(Id.signUpButton);

			Assert.False(Shown(Id.signUpButton));
			Assert.Equal("nora.new@takeaway.example", Text(Id.emailTextView));
			Assert.Equal(new DateTime(1985, 6, 1), Me().DateOfBirth);
		}
	}
}
