using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xunit;

namespace Library.Tests
{
    public class RuleTests
    {
        [Fact]
        public void HourSpan_pads_the_start_time_and_its_stop_may_pass_midnight()
        {
            var span = new HourSpan { StartTimeOfDay = "930", DurationInTicks = TimeSpan.FromHours(15).Ticks };
            Assert.Equal(new TimeSpan(9, 30, 0), span.StartTime);
            Assert.Equal(new TimeSpan(1, 0, 30, 0), span.StopTime);
        }

        [Fact]
        public void ToFormattedString_shows_both_times_with_one_letter_designators()
        {
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var span = new HourSpan { StartTimeOfDay = "0930", DurationInTicks = new TimeSpan(4, 15, 0).Ticks };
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
            Assert.Equal("a=1&q=fish%20%26%20chips", values.ToHtmlQueryString());
            Assert.Equal(string.Empty, new Dictionary<string, int>().ToHtmlQueryString());
        }

        [Fact]
        public void IsAuthenticated_needs_more_than_ten_minutes_left_and_LogOut_ends_it()
        {
            var store = new AuthenticationSessionStore(new MemoryFileManager());
            var auth = new AuthenticationService(store);
            store.Save(new AuthenticationSession { AccessToken = "t", ExpirationDate = DateTime.UtcNow.AddMinutes(9) });
            Assert.False(auth.IsAuthenticated);
            store.Save(new AuthenticationSession { AccessToken = "t", ExpirationDate = DateTime.UtcNow.AddMinutes(11) });
            Assert.True(auth.IsAuthenticated);
            auth.LogOut();
            Assert.False(auth.IsAuthenticated);
            Assert.Null(auth.GetSession());
        }

        [Fact]
        public void SessionStore_without_a_token_file_has_no_session()
        {
            Assert.Null(new AuthenticationSessionStore(new MemoryFileManager()).Get());
        }

        [Fact]
        public void LoyaltyService_gives_a_balance_then_two_offers()
        {
            var items = new LoyaltyService().GetItems();
            Assert.Equal(new[] { LoyaltyItemType.Balance, LoyaltyItemType.Offer, LoyaltyItemType.Offer }, items.Select(i => i.ItemType));
            Assert.Equal((1200, 3, (string)null), (items[0].Points, items[0].Redemptions, items[0].Message));
            Assert.Equal(new[] { "star.png", "tag.png" }, items.Skip(1).Select(i => i.ImageUrl));
        }
    }
}
