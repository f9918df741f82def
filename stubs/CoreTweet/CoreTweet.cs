// Stand-in for the CoreTweet library and the Twitter service behind it, which cannot be had here.
// It holds only what SaigaiInfo calls. Instead of asking the service, UserTimeline reads posts from
// the UTF-8 CSV file named by the environment variable TWITTER_TIMELINE_CSV: a header line, then
// screen_name,created_at,text a line, created_at in ISO 8601 with its offset. The keys are not
// checked. No variable gives no posts; a named file that is missing stands for the service out of
// reach, and the call throws a WebException as a network failure does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace CoreTweet
{
    public class Tokens
    {
        public Statuses Statuses { get; } = new Statuses();

        public static Tokens Create( string consumerKey, string consumerSecret, string accessToken, string accessSecret )
        {
            return new Tokens();
        }
    }

    public class Statuses
    {
        // The posts of parameters["screen_name"], newest first, at most parameters["count"], with
        // CreatedAt in UTC as the service gives it.
        public List<Status> UserTimeline( IDictionary<string, object> parameters )
        {
            string fileName = Environment.GetEnvironmentVariable( "TWITTER_TIMELINE_CSV" );
            if ( string.IsNullOrEmpty( fileName ) ) {
                return new List<Status>();
            }
            if ( !File.Exists( fileName ) ) {
                throw new WebException( "The service could not be reached.", WebExceptionStatus.ConnectFailure );
            }
            string screenName = parameters["screen_name"].ToString();
            int count = Convert.ToInt32( parameters["count"] );
            return File.ReadAllLines( fileName, Encoding.UTF8 )
                .Skip( 1 )
                .Select( line => line.Split( new[] { ',' }, 3 ) )
                .Where( buf => buf.Length == 3 && buf[0] == screenName )
                .Select( buf => new Status { CreatedAt = DateTimeOffset.Parse( buf[1] ).ToUniversalTime(), Text = buf[2] } )
                .OrderByDescending( status => status.CreatedAt )
                .Take( count )
                .ToList();
        }
    }

    public class Status
    {
        public string Text { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
    }
}
