/*
 * Event-handler signature taking a sender object and e3service data-logger event arguments.
 */
namespace HazelnutLib2.e3Service
{
    public delegate void e3serviceDataLoggerUpdatedEventHandler(object sender, e3serviceDataLoggerUpdatedEventArgs e);     

}
