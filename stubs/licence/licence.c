/* Stand-in for the native licence library licence.dll that OctaveInfo imports (IsSbo, IsSbo1000).
   It is a licence check: this stand-in always refuses. */
int IsSbo(void) { return 0; }
int IsSbo1000(void) { return 0; }
