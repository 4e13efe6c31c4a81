/*
 * Keeps objects in a Hashtable keyed by the trimmed, upper-cased string form of each key. Callers
 * can fetch an object by that key or by a numeric position. Failed permission and null checks
 * throw UMAPIException with the audit language culture.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace UMAPILib
{
   [ComVisible(false)]
   public class UMAPIObjectCollection : BaseObject
   {
      private string m_lang = "";
      public Hashtable m_pCollection;
      protected IUMAPIUser m_pUser;

      public UMAPIObjectCollection()
      {
         m_pCollection = new Hashtable();
      }

      protected string Lang
      {
         get
         {
            // Falls back to the user's language only while the collection's own language is empty;
            // with no user, the empty string is returned.
            if (m_lang.Length == 0 && m_pUser != null)
            {
               return m_pUser.Lang;
            }

            return m_lang;
         }
      }

      public void CheckInterface(object pInterface, UmapiEnums.ExceptionMessagesEnum lError)
      {
         if (pInterface == null)
         {
            throw new UMAPIException(lError, GetAuditLanguageCulture());
         }
      }

      public void CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum Function, UmapiEnums.ExceptionMessagesEnum lError)
      {
         // m_pUser must be set before this is called.
         if (!m_pUser.IsAllowedTo(Function))
         {
            throw new UMAPIException(lError, GetAuditLanguageCulture());
         }
      }

      public void StartTrace()
      {
      }

      public void clear()
      {
         m_pCollection.Clear();
      }

      public short size
      {
         get
         {
            // The short cast wraps counts above 32767; sizeEx returns the full count.
            return (short) m_pCollection.Count;
         }
      }

      public int sizeEx
      {
         get
         {
            return m_pCollection.Count;
         }
      }

      public void add(object Index, object Element)
      {
         // Because keys are normalized, " ab " and "AB" address the same entry, and adding an
         // existing key replaces its element.
         m_pCollection[Index.ToString().Trim().ToUpper()] = Element;
      }

      public void remove(object Index)
      {
         m_pCollection.Remove(Index.ToString().Trim().ToUpper());
      }

      public object get(object Index)
      {
         if (Index.GetType().Equals(typeof(short)) ||
             Index.GetType().Equals(typeof(int)) ||
             Index.GetType().Equals(typeof(long)) ||
             Index.GetType().Equals(typeof(ushort)) ||
             Index.GetType().Equals(typeof(uint)) ||
             Index.GetType().Equals(typeof(ulong)))
         {
            // Any integral type is accepted, but values outside int's range make int.Parse throw
            // before the bounds check.
            int index = int.Parse(Index.ToString());
            if (index < 0 || index >= m_pCollection.Count)
            {
               Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Index :{0} out of bounds. Size:{1} ", Index, size);
               throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_INDEX_OUT_OF_BOUND, GetAuditLanguageCulture());
            }

            // Positions follow the Hashtable's enumeration order, which depends on key hashes, not
            // insertion order. For index 2, the enumerator moves to the first entry, then steps
            // twice, returning the third enumerated value.
            IDictionaryEnumerator mIterator = m_pCollection.GetEnumerator();
            mIterator.Reset();
            mIterator.MoveNext();
            while (index > 0)
            {
               mIterator.MoveNext(); index--;
            }

            return mIterator.Value;
         }

         if (Index.GetType().Equals(typeof(string)))
         {
            string indexS = Index.ToString().Trim().ToUpper();
            if (!m_pCollection.Contains(indexS))
            {
               Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Code '{0}' isn't present in the collection.", indexS);
               // A missing key returns null, unlike an out-of-range position, which throws.
               return null;
            }

            return m_pCollection[indexS];
         }

         Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Type Index ???:{0}", Index.GetType().ToString());
         throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_INDEX_BAD_TYPE, GetAuditLanguageCulture());
      }
   }
}
