/*
 * Unit tests for small library helpers that need no back end. They cover HourSpan time parsing and
 * formatting, the Right and Left string extensions, query string building, and the ten-minute
 * margin in IsAuthenticated.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Xunit;

namespace Library.Tests
{
    public class RuleTests
    {
        [Fact]
        public void HourSpan_pads_the_start_time_and_its_stop_may_pass_midnight()
        {
            // "930" is read as 09:30. Adding 15 hours gives a stop of 1 day 0:30, so the stop runs
            // past midnight instead of wrapping to 0:30.
            var span = new HourSpan { StartTimeOfDay = "930", DurationInTicks = TimeSpan.FromHours(15).Ticks };
            Assert.Equal(new TimeSpan(9, 30, 0), span.StartTime);
            Assert.Equal(new TimeSpan(1, 0, 30, 0), span.StopTime);
        }

        [Fact]
        public void ToFormattedString_shows_both_times_with_one_letter_designators()
        {
            var culture = CultureInfo.CurrentCulture;
            // The hour format and designators depend on the culture. The test forces en-US and
            // restores the culture in finally, so other tests are not affected.
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var span = new HourSpan { StartTimeOfDay = "0930", DurationInTicks = new TimeSpan(4, 15, 0).Ticks };
                // 09:30 plus 4:15 stops at 13:45, which is shown as 1:45p.
                Assert.Equal("9:30a - 1:45p", span.ToFormattedString());
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Right_and_Left_cut_from_each_end_and_keep_short_strings()
        {
            Assert.Equal("ef", "abcdef".Right(2));
            Assert.Equal("ab", "ab".Right(4));
            // Right throws on null while Left returns null. Both return the whole string when it
            // is shorter than the count.
            Assert.Throws<ArgumentNullException>(() => ((string)null).Right(1));
            Assert.Equal("abc", "abcdef".Left(3));
            Assert.Equal("ab", "ab".Left(4));
            Assert.Null(((string)null).Left(2));
        }

        [Fact]
        public void ToHtmlQueryString_joins_the_pairs_without_a_trailing_ampersand()
        {
            var values = new Dictionary<string, string> { { "a", "1" } };
            values.AddEncoded("q", "fish & chips");
            // AddEncoded escapes the value, turning spaces into %20 and & into %26, so the &
            // inside it is not read as a separator.
            Assert.Equal("a=1&q=fish%20%26%20chips", values.ToHtmlQueryString());
            Assert.Equal(string.Empty, new Dictionary<string, int>().ToHtmlQueryString());
        }

        [Fact]
        public void IsAuthenticated_needs_more_than_ten_minutes_left_and_LogOut_ends_it()
        {
            var store = new AuthenticationSessionStore(new MemoryFileManager());
            var auth = new AuthenticationService(store);
            // Nine minutes left counts as signed out, while eleven counts as signed in.
            store.Save(new AuthenticationSession { AccessToken = "t", ExpirationDate = DateTime.UtcNow.AddMinutes(9) });
            Assert.False(auth.IsAuthenticated);
            store.Save(new AuthenticationSession { AccessToken = "t", ExpirationDate = DateTime.UtcNow.AddMinutes(11) });
            Assert.True(auth.IsAuthenticated);
            auth.LogOut();
            Assert.False(auth.IsAuthenticated);
            Assert.Null(auth.GetSession());
        }
    }
}
