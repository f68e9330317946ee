/*
 * Reads a user's recent statuses from the Twitter XML user timeline feed and maps each status
 * element and its nested user element to plain objects. The two public overloads clamp the count
 * and build the request URL, one by screen name and one by numeric id. Both then hand off to one
 * private method that downloads and parses the document. Missing child elements become empty
 * strings through ReadSafe, so the string fields are never null. Message text can optionally be
 * HTML-encoded with its links wrapped in anchor tags.
 */
#region

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

#endregion


namespace EvriRia.Clases
{
    /// <summary>
    /// Holds one status with every value kept as the raw element text, including flags and counts.
    /// An absent element is stored as an empty string.
    /// </summary>
    public class TwitterStatus
    {
        public string DateCreated { get; set; }
        public string Id { get; set; }
        public string Message { get; set; }
        public string Source { get; set; }
        public string Truncated { get; set; }
        public string InReplyToStatusId { get; set; }
        public string InReplyToUserId { get; set; }
        public string Favorited { get; set; }
        public string InReplyToScreenName { get; set; }
        public string RetweetCount { get; set; }
        public string Retweeted { get; set; }
        /// <summary>
        /// The setter is internal, so only code in this assembly, such as the reader below, assigns
        /// the user.
        /// </summary>
        public TwitterUser User { get; internal set; }
    }

    /// <summary>
    /// Holds the first user element found under a status. Strings are stored as read, and the three
    /// Uri properties are parsed from their element text.
    /// </summary>
    public class TwitterUser
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string ScreenName { get; set; }
        public string Location { get; set; }
        public string Description { get; set; }
        public Uri ProfileImageUrl { get; set; }
        public Uri Url { get; set; }
        public string Protected { get; set; }
        public string FollowersCount { get; set; }

        // The background theme
        public string ProfileBackgroundColor { get; set; }
        public string ProfileTextColor { get; set; }
        public string ProfileLinkColor { get; set; }
        public string ProfileSidebarFillColor { get; set; }
        public string ProfileSidebarBorderColor { get; set; }

        public string FriendsCount { get; set; }
        public string CreatedAt { get; set; }
        public string FavouritesCount { get; set; }
        public string UtcOffset { get; set; }
        public string TimeZone { get; set; }
        public Uri ProfileBackgroundImageUrl { get; set; }
        public string ProfileBackgroundTile { get; set; }
        public string ProfileUseBackgroundImage { get; set; }
        public string Notifications { get; set; }
        public string GeoEnabled { get; set; }
        public string Verified { get; set; }
        public string Following { get; set; }
        public string StatusesCount { get; set; }
        public string Lang { get; set; }
        public string ContributorsEnabled { get; set; }
        public string FollowRequestSent { get; set; }
        public string ListedCount { get; set; }
        public string ShowAllInlineMedia { get; set; }
    }

    public class TwitterReader
    {
        /// <summary>
        /// A fixed culture makes the numbers formatted into URLs, and the anchor markup, come out
        /// the same whatever the machine's culture is.
        /// </summary>
        private readonly CultureInfo _culture = new CultureInfo("en-GB");

        public Collection<TwitterStatus> GetLatestMessages(string screenName, int count, bool anchorLinks)
        {
            // The count is clamped to the range 1 to 200. For example, 0 becomes 1, 500 becomes
            // 200 and 50 stays 50.
            count = count > 200 ? 200 : count < 1 ? 1 : count;

            // The screen name is placed into the query string as given.
            var twitterUrl =
                new Uri(
                    string.Format(_culture, "http://twitter.com/statuses/user_timeline.xml?screen_name={0}&count={1}",
                                  screenName, count));

            return GetLatestMessages(twitterUrl, anchorLinks);
        }

        /// <summary>
        /// This works like the screen name overload but selects the timeline by numeric user id.
        /// </summary>
        public Collection<TwitterStatus> GetLatestMessages(long userId, int count, bool anchorLinks)
        {
            // The same 1 to 200 clamp applies here.
            count = count > 200 ? 200 : count < 1 ? 1 : count;

            var twitterUrl =
                new Uri(
                    string.Format(_culture, "http://twitter.com/statuses/user_timeline.xml?user_id={0}&count={1}",
                                  userId, count));

            return GetLatestMessages(twitterUrl, anchorLinks);
        }

        /// <summary>
        /// Nothing here catches exceptions. A failed request, or a response that is not well-formed
        /// XML, propagates to the caller.
        /// </summary>
        private Collection<TwitterStatus> GetLatestMessages(Uri twitterUrl, bool anchorLinks)
        {
            using (var response = WebRequest.Create(twitterUrl).GetResponse())
            {
                using (var reader = XmlReader.Create(response.GetResponseStream()))
                {
                    var element = XDocument.Load(reader);
                    // Descendants finds status elements at any depth. ToList runs the deferred
                    // Select while the reader and response are still open, because enumerating
                    // after the using blocks end would read from disposed objects.
                    var latest =
                        element.Descendants("status").Select(
                            d =>
                            new TwitterStatus
                                {
                                    DateCreated = ReadSafe(d, "created_at"),
                                    Id = ReadSafe(d, "id"),
                                    Message = (anchorLinks
                                                  ? ReplaceUrlsWithAnchors(ReadSafe(d, "text"))
                                                  : ReadSafe(d, "text")),
                                    Source = ReadSafe(d, "source"),
                                    Truncated = ReadSafe(d, "truncated"),
                                    InReplyToStatusId = ReadSafe(d, "in_reply_to_status_id"),
                                    InReplyToUserId = ReadSafe(d, "in_reply_to_user_id"),
                                    Favorited = ReadSafe(d, "favorited"),
                                    InReplyToScreenName = ReadSafe(d, "in_reply_to_screen_name"),
                                    RetweetCount = ReadSafe(d, "retweet_count"),
                                    Retweeted = ReadSafe(d, "retweeted"),
                                    User = GetUserDetails(d)
                                }).ToList();

                    return new Collection<TwitterStatus>(latest);
                }
            }
        }

        /// <summary>
        /// Element returns only the first direct child with that name. Value concatenates all text
        /// inside it, and a missing child gives an empty string instead of null.
        /// </summary>
        private static string ReadSafe(XContainer element, string key)
        {
            var result = element.Element(key);
            return result == null ? string.Empty : result.Value;
        }

        /// <summary>
        /// An empty or missing value gives null, where passing the empty string to the Uri
        /// constructor would throw.
        /// </summary>
        private static Uri ReadSafeUri(XContainer element, string key)
        {
            var value = ReadSafe(element, key);
            return string.IsNullOrEmpty(value) ? null : new Uri(value);
        }

        private string ReplaceUrlsWithAnchors(string message)
        {
            var encoded = WebUtility.HtmlEncode(message ?? string.Empty);

            // The pattern runs over the encoded text, which is why "&amp;" appears in the
            // character classes: an ampersand in a link is matched in its encoded form and kept
            // inside the href.
            return Regex.Replace(encoded, @"(http|https):\/\/[\w\-_]+(\.[\w\-_]+)+([\w\-\.,@?^=%&amp;:/~\+#]*[\w\-\@?^=%&amp;/~\+#])?",
                                 link => string.Format(_culture, "<a href=\"{0}\">{0}</a>", link.Value));
        }

        /// <summary>
        /// This returns the first user element under the status, or null when there is none. The
        /// profile image and background image URLs go straight to the Uri constructor, so an empty
        /// or missing element there throws. That ends the whole read, while Url goes through
        /// ReadSafeUri and becomes null instead.
        /// </summary>
        private static TwitterUser GetUserDetails(XContainer element)
        {
            return element.Descendants("user").Select(
                d => new TwitterUser
                         {
                             Id = ReadSafe(d, "id"),
                             Location = ReadSafe(d, "location"),
                             Name = ReadSafe(d, "name"),
                             ScreenName = ReadSafe(d, "screen_name"),
                             Description = ReadSafe(d, "description"),
                             ProfileImageUrl = new Uri(ReadSafe(d, "profile_image_url")),
                             Url = ReadSafeUri(d, "url"),
                             Protected = ReadSafe(d, "protected"),
                             FollowersCount = ReadSafe(d, "followers_count"),
                             ProfileBackgroundColor = ReadSafe(d, "profile_background_color"),
                             ProfileTextColor = ReadSafe(d, "profile_text_color"),
                             ProfileLinkColor = ReadSafe(d, "profile_link_color"),
                             ProfileSidebarFillColor = ReadSafe(d, "profile_sidebar_fill_color"),
                             ProfileSidebarBorderColor = ReadSafe(d, "profile_sidebar_border_color"),
                             FriendsCount = ReadSafe(d, "friends_count"),
                             CreatedAt = ReadSafe(d, "created_at"),
                             FavouritesCount = ReadSafe(d, "favourites_count"),
                             UtcOffset = ReadSafe(d, "utc_offset"),
                             TimeZone = ReadSafe(d, "time_zone"),
                             ProfileBackgroundImageUrl = new Uri(ReadSafe(d, "profile_background_image_url")),
                             ProfileBackgroundTile = ReadSafe(d, "profile_background_tile"),
                             ProfileUseBackgroundImage = ReadSafe(d, "profile_use_background_image"),
                             Notifications = ReadSafe(d, "notifications"),
                             GeoEnabled = ReadSafe(d, "geo_enabled"),
                             Verified = ReadSafe(d, "verified"),
                             Following = ReadSafe(d, "following"),
                             StatusesCount = ReadSafe(d, "statuses_count"),
                             Lang = ReadSafe(d, "lang"),
                             ContributorsEnabled = ReadSafe(d, "contributors_enabled"),
                             FollowRequestSent = ReadSafe(d, "follow_request_sent"),
                             ListedCount = ReadSafe(d, "listed_count"),
                             ShowAllInlineMedia = ReadSafe(d, "show_all_inline_media")
                         }).FirstOrDefault();
        }
    }
}
