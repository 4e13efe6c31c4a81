/*
 * Lists the Active Directory domains reachable from the current session one at a time, never
 * returning the same domain name twice. GetNext is a state machine over SearchState. It returns
 * the user's logon domain first, then the computer's domain, then the targets of the user domain's
 * own trusts, then each domain of the user's forest, then each domain of every forest reached
 * through a forest trust, and finally null. Pending trusts and domains are loaded into lists when
 * first needed and taken from the front, so each call resumes where the last one stopped. The
 * IEnumerable and IEnumerator members wrap GetNext, so the object acts as its own single
 * enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;

namespace UMAPILib
{
    /// <summary>
    /// Returns list of all accessible domains.
    /// </summary>
    public class ADDomains : IEnumerable, IEnumerator
    {
        /// <summary>
        /// GetNext moves searchState forward only, in declared order, either on the next call or at
        /// once by goto case when a stage has nothing left to give.
        /// </summary>
        enum SearchState
        {
            UserDomain = 1,
            ComputerDomain,
            UserDomainTrustedDomains,
            UserForestDomains,
            TrustedForestsDomains,
            Finished
        }

        /// <summary>
        /// Sorts trust entries by ascending numeric TrustType, so a ParentChild trust (1) comes
        /// before an External trust (3), and Forest (4), Kerberos (5) and Unknown (6) trusts
        /// collect at the end.
        /// </summary>
        class TrustsComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                TrustRelationshipInformation first = x as TrustRelationshipInformation;
                TrustRelationshipInformation second = y as TrustRelationshipInformation;
                if ((null == first) || (null == second))
                {
                    return 0;
                }
                return (int)first.TrustType - (int)second.TrustType;
            }
        }

        /// <summary>
        /// Set on the first successful lookup and kept across Reset, so the user and computer
        /// domains are looked up at most once per instance.
        /// </summary>
        Domain userDomain;
        Domain computerDomain;
        /// <summary>
        /// The domain last returned by GetNext and exposed through Current; it is null before the
        /// first call, after Reset and once the walk is done.
        /// </summary>
        Domain currentDomain;

        /// <summary>
        /// Names of all domains returned so far, compared case-sensitively by List.Contains; every
        /// stage after the first skips candidates found here, so a domain reachable by several
        /// routes is returned only once.
        /// </summary>
        List<string> alreadyReturnedDomains;

        /// <summary>
        /// Pending trust entries, first those of the user's domain and later those of the user's
        /// forest; always taken from index 0.
        /// </summary>
        ArrayList trustRelations;
        /// <summary>
        /// Pending Domain objects, either of the user's forest or of one trusted forest at a time;
        /// always taken from index 0.
        /// </summary>
        ArrayList trustedDomains;

        SearchState searchState;

        public ADDomains()
        {
            //This is current domain, domain what was logged on
            userDomain = null;
            //This is the domain of the current machine
            computerDomain = null;
            currentDomain = null;
            searchState = SearchState.UserDomain;
            alreadyReturnedDomains = new List<string>();
            trustedDomains = new ArrayList();
            trustRelations = new ArrayList();
        }

        /// <summary>
        /// Returns the next domain not yet returned, or null once every stage is exhausted; after
        /// that it keeps returning null until Reset.
        /// </summary>
        public Domain GetNext()
        {
            switch(searchState)
            {
                case SearchState.UserDomain:
                {
                    try
                    {
                        if (null == userDomain)
                        {
                            userDomain = Domain.GetCurrentDomain();
                        }
                        searchState = SearchState.ComputerDomain;
                        currentDomain = userDomain;
                    }
                    catch (Exception e)
                    {
                        // If the logon domain cannot be read there is nothing to walk from,
                        // because every later stage starts from userDomain, so the walk ends with
                        // no result.
                        searchState = SearchState.Finished;
                        Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("ADDomains.GetNext - UserDomain failed: '{0}' - '{1}'", e.Source, e.Message));
                        currentDomain = null;
                    }
                }
                break;

                case SearchState.ComputerDomain:
                {
                    try
                    {
                        if (null == computerDomain)
                        {
                            computerDomain = Domain.GetComputerDomain();
                        }
                        searchState = SearchState.UserDomainTrustedDomains;
                        // When the machine belongs to the logon domain, returning it would
                        // duplicate that domain, so the same call falls through to the trust
                        // stage.
                        if (userDomain.Name == computerDomain.Name)
                        {
                            goto case SearchState.UserDomainTrustedDomains;
                        }
                        currentDomain = computerDomain;
                    }
                    catch (Exception e)
                    {
                        searchState = SearchState.UserDomainTrustedDomains;
                        Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("ADDomains.GetNext - ComputerDomain failed: '{0}' - '{1}'", e.Source, e.Message));
                        currentDomain = null;
                        goto case SearchState.UserDomainTrustedDomains;
                    }
                }
                break;

                case SearchState.UserDomainTrustedDomains:
                {
                    while (true)
                    {
                        try
                        {
                            TrustRelationshipInformation trustInfo;
                            // An empty list means this stage is being entered for the first time,
                            // so the trusts are loaded and sorted once; if there are none, the
                            // same call moves on to the forest stage.
                            if (trustRelations.Count == 0)
                            {
                                // trusted domains of user's domain
                                trustRelations.AddRange(userDomain.GetAllTrustRelationships());
                                if (trustRelations.Count == 0)
                                {
                                    searchState = SearchState.UserForestDomains;
                                    goto case SearchState.UserForestDomains;
                                }
                                trustRelations.Sort(new TrustsComparer());
                            }
                            // skip already returned domains and forest, realm and unknown trusts
                            do
                            {
                                // The state is set below when the entry just taken was the last
                                // one; if that entry was skipped, the walk goes on in the forest
                                // stage in the same call.
                                if (SearchState.UserForestDomains == searchState)
                                {
                                    goto case SearchState.UserForestDomains;
                                }
                                trustInfo = trustRelations[0] as TrustRelationshipInformation;
                                trustRelations.RemoveAt(0);
                                // When the final entry is taken, the stage is marked done ahead of
                                // time; if that entry is returned, the next call starts directly
                                // in the forest stage.
                                if (trustRelations.Count == 0)
                                {
                                    searchState = SearchState.UserForestDomains;
                                }
                            } while (alreadyReturnedDomains.Contains(trustInfo.TargetName) || ((int)trustInfo.TrustType >= (int)TrustType.Forest));

                            DirectoryContext itemContext = new DirectoryContext(DirectoryContextType.Domain, trustInfo.TargetName);
                            // This throws for a trusted domain that cannot be contacted. Its entry
                            // is already removed, so the catch logs it and loops on to the next
                            // entry.
                            currentDomain = Domain.GetDomain(itemContext);
                        }
                        catch (Exception e)
                        {
                            Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("ADDomains.GetNext - UserDomainTrustedDomains failed: '{0}' - '{1}'", e.Source, e.Message));
                            if (trustRelations.Count == 0)
                            {
                                searchState = SearchState.UserForestDomains;
                                goto case SearchState.UserForestDomains;
                            }
                            continue;
                        }
                        break;
                    }
                }
                break;

                case SearchState.UserForestDomains:
                {
                    while (true)
                    {
                        try
                        {
                            if (trustedDomains.Count == 0)
                            {
                                // Makes sure the trust list is empty here, because the
                                // trusted-forest stage only loads the forest's trusts when that
                                // list is empty.
                                trustRelations.Clear();
                                // The forest's domains include the user's own domain, which the
                                // loop below skips by name.
                                trustedDomains.AddRange(userDomain.Forest.Domains);
                                if (trustedDomains.Count == 0)
                                {
                                    searchState = SearchState.TrustedForestsDomains;
                                    goto case SearchState.TrustedForestsDomains;
                                }
                            }
                            // skip already returned domains
                            do
                            {
                                if (SearchState.TrustedForestsDomains == searchState)
                                {
                                    goto case SearchState.TrustedForestsDomains;
                                }
                                currentDomain = trustedDomains[0] as Domain;
                                trustedDomains.RemoveAt(0);
                                if (trustedDomains.Count == 0)
                                {
                                    searchState = SearchState.TrustedForestsDomains;
                                }
                            } while (alreadyReturnedDomains.Contains(currentDomain.Name));
                        }
                        catch (Exception e)
                        {
                            // If the forest itself could not be read, the list is still empty and
                            // the stage ends; otherwise the loop goes on with the next domain.
                            Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("ADDomains.GetNext - UserForestDomains failed: '{0}' - '{1}'", e.Source, e.Message));
                            if (trustedDomains.Count == 0)
                            {
                                searchState = SearchState.TrustedForestsDomains;
                                goto case SearchState.TrustedForestsDomains;
                            }
                            continue;
                        }
                        break;
                    }
                }
                break;

                case SearchState.TrustedForestsDomains:
                {
                    while (true)
                    {
                        try
                        {
                            // An empty domain list means the next trusted forest must be found.
                            // Trust entries are taken one by one until one of them yields a forest
                            // with at least one domain.
                            if (trustedDomains.Count == 0)
                            {
                                // all forest external trusts
                                if (trustRelations.Count == 0)
                                {
                                    // The trusts are loaded only when the list is empty, so later
                                    // visits keep taking the remaining entries instead of loading
                                    // them again.
                                    trustRelations.AddRange(userDomain.Forest.GetAllTrustRelationships());
                                }
                                TrustRelationshipInformation trustRelationInfo;
                                while (true)
                                {
                                    if (trustRelations.Count == 0)
                                    {
                                        searchState = SearchState.Finished;
                                        goto case SearchState.Finished;
                                    }
                                    trustRelationInfo = trustRelations[0] as TrustRelationshipInformation;
                                    trustRelations.RemoveAt(0);
                                    // Only forest trusts name another forest; entries with any
                                    // other trust type are dropped here.
                                    if (TrustType.Forest == trustRelationInfo.TrustType)
                                    {
                                        DirectoryContext itemContext = new DirectoryContext(DirectoryContextType.Forest, trustRelationInfo.TargetName);
                                        // This throws when the trusted forest cannot be contacted;
                                        // the catch logs it and, while entries remain, loops on to
                                        // the next one.
                                        using (Forest forestInfo = Forest.GetForest(itemContext))
                                        {
                                            trustedDomains.AddRange(forestInfo.Domains);
                                        }
                                        if (trustedDomains.Count > 0)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                            // skip already returned domains
                            do
                            {
                                // This point is reached when every domain of the current trusted
                                // forest was skipped. With trusts left, the stage restarts to load
                                // the next forest; otherwise the walk ends.
                                if (0 == trustedDomains.Count)
                                {
                                    if (SearchState.Finished == searchState)
                                    {
                                        goto case SearchState.Finished;
                                    }
                                    goto case SearchState.TrustedForestsDomains;
                                }
                                currentDomain = trustedDomains[0] as Domain;
                                trustedDomains.RemoveAt(0);
                                // Finished is set only when both lists are empty, so the domain
                                // taken here is still returned and the next call yields null.
                                if ((trustedDomains.Count == 0) && (trustRelations.Count == 0))
                                {
                                    searchState = SearchState.Finished;
                                }
                            } while (alreadyReturnedDomains.Contains(currentDomain.Name));
                        }
                        catch (Exception e)
                        {
                            Tracer.Trace(Tracer.LogMsgLevel.elmlError, string.Format("ADDomains.GetNext - TrustedForestsDomains failed: '{0}' - '{1}'", e.Source, e.Message));
                            if ((0 == trustRelations.Count) && (0 == trustedDomains.Count))
                            {
                                searchState = SearchState.Finished;
                                goto case SearchState.Finished;
                            }
                            continue;
                        }
                        break;
                    }
                }
                break;

                case SearchState.Finished:
                {
                    currentDomain = null;
                    break;
                }
            }
            // Recording the name after any stage is what lets every later stage skip this domain.
            if (null != currentDomain)
            {
                alreadyReturnedDomains.Add(currentDomain.Name);
            }
            return currentDomain;
        }

        #region IEnumerable Members

        /// <summary>
        /// Returns the instance itself, so all loops over one object share one position; a second
        /// foreach carries on where the first stopped unless Reset is called.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this;
        }

        #endregion

        #region IEnumerator Members

        object IEnumerator.Current
        {
            get 
            {
                // A null domain means either no successful MoveNext yet or the end of the walk;
                // both cases throw.
                if (null == currentDomain)
                {
                    throw new System.InvalidOperationException("The enumerator is positioned before the first element of the collection or after the last element.");
                }
                return currentDomain;
            }
        }

        bool IEnumerator.MoveNext()
        {
            GetNext();
            return (null != currentDomain);
        }

        void IEnumerator.Reset()
        {
            // Starts again at the user domain stage with empty lists; the cached user and computer
            // domains are kept, so they are not looked up again.
            currentDomain = null;
            searchState = SearchState.UserDomain;
            alreadyReturnedDomains.Clear();
            trustedDomains.Clear();
            trustRelations.Clear();
        }
        #endregion
    }
}
