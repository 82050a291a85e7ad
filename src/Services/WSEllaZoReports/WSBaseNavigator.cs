/*
 * Gives web services shared steps for building a reply document and for checking access.
 * PrepareResponse stamps the reply with a new id, the time and the query's id. AddQueryResult
 * collects messages in a list, and FinishResponse copies that list into the reply. IncomeFilter
 * adds an error message to the same list when the user may not run the operation, so it has to run
 * before FinishResponse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;

namespace Navigator.Brivetia.Services.WSEllaZoReports
{
/***************************************************************************
 * 
 * базовый класс веб-сервисов: оформление ответа и проверка доступа
 * 
 ****************************************************************************/

  public class WSBaseNavigator : WebService
  {
    // ответ получает свой идентификатор, время и ссылку на документ запроса
    protected void PrepareResponse(BaseDocument theQuery, BaseReferenceResultDocument theResult)
    {
      theResult.DocumentID = Guid.NewGuid().ToString() ;
      theResult.DocumentDateTime = DateTime.Now ;
      theResult.ReferenceDocumentID = theQuery.DocumentID ;
    }

    protected void FinishResponse(BaseReferenceResultDocument theResult, List<QueryResult> listResult)
    {
      // ToArray copies the list, so results added after this call do not reach the reply.
      theResult.Results = listResult.ToArray() ;
    }

    protected void AddQueryResult(List<QueryResult> listResult, Int32 Code, String Comment, String Source)
    {
      listResult.Add(new QueryResult { Code = Code.ToString(), Comment = Comment, Source = Source }) ;
    }

    protected void AddQueryResult(List<QueryResult> listResult, Int32 Code, String Comment)
    {
      AddQueryResult(listResult, Code, Comment, null) ;
    }

    /// <summary>
    /// Проверка запроса: пользователь указан и ему доступна операция (элемент с кодом
    /// OperationCode). Возвращает число добавленных сообщений об ошибке.
    /// </summary>
    protected Int32 IncomeFilter(GlobeDataContext GlobeDB, List<QueryResult> listResult, BaseCredentialsDocument theQuery, String OperationCode)
    {
      Boolean theAvailable = false ;

      if (theQuery.Credential != null && !String.IsNullOrEmpty(theQuery.Credential.UserName))
      {
        // Only the first element with the code is checked. When no element has it, access stays
        // denied.
        foreach (Element theOperation in GlobeDB.Elements.Where(e => e.Element_Code == OperationCode))
        {
          int? hasAccess = GlobeDB.Access_IsElementAvailableExt(theOperation.Element_ID, theQuery.Credential.UserName) ;
          // Access is granted only for a return value of exactly 1. Null or any other value denies
          // it.
          theAvailable = hasAccess.HasValue && hasAccess.Value == 1 ;
          break ;
        }
      }

      if (theAvailable) return 0 ;

      // The message has code 2104 and names the operation code as its Source.
      AddQueryResult(listResult, 2104, MessageLibrary.GetMessage(23), OperationCode) ;
      return 1 ;
    }
  }
}
