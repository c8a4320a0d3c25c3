namespace WindowsFormsApplication1
{
    /// <summary>
    /// Static flags shared by the UI and the two loader workers; fields are volatile so each thread
    /// sees the others' latest writes without locking.
    /// </summary>
    class ThrController
    {
        /// <summary>
        /// Czy wątek 1 zakończył ładowanie?
        /// </summary>
        public static volatile bool T1_finish;
        /// <summary>
        /// Czy wątek 2 zakończył ładowanie?
        /// </summary>
        public static volatile bool T2_finish;
        /// <summary>
        /// Czy wyniki wątku 1 dodano do listy?
        /// </summary>
        public static volatile bool T1_finished;
        /// <summary>
        /// Czy wyniki wątku 2 dodano do listy?
        /// </summary>
        public static volatile bool T2_finished;
        /// <summary>
        /// Pozycja wątku 1
        /// </summary>
        public static volatile int T1_current;
        /// <summary>
        /// Pozycja wątku 2
        /// </summary>
        public static volatile int T2_current;
        /// <summary>
        /// Maksymalna wartość dla T1
        /// </summary>
        public static volatile int T1_MAX;
        /// <summary>
        /// Maksymalna wartość dla T2
        /// </summary>
        public static volatile int T2_MAX;
        /// <summary>
        /// Czy T1 ma być wstrzymany?
        /// </summary>
        public static volatile bool T1Suspend;
        /// <summary>
        /// Czy T2 ma być wstrzymany?
        /// </summary>
        public static volatile bool T2Suspend;
        /// <summary>
        /// Ograniczyć przyspieszenie kosztem jakości przetwarzania?
        /// </summary>
        public static volatile bool HighQuality;
        /// <summary>
        /// Inicjacja flag ThrControllera
        /// </summary>
        public static void init()
        {
            // Resets every flag, counter and limit to its default; call before starting a new pair
            // of workers so a stale finish or suspend flag does not stop them early.
            T2Suspend = T1Suspend = false;
            T2_finish = T1_finish = false;
            T2_finished = T1_finished = false;
            T2_current = T1_current = 0;
            T2_MAX = T1_MAX = 0;
            // False by default, so thumbnails use the fast drawing settings unless the caller opts
            // in.
            HighQuality = false;
        }
    }
}
