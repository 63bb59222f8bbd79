/*
 * Filters, orders and validates the items of a survey body for one order. PrepareBody drives the
 * flow: it drops top-level questions that fail QuestionQualified, rebuilds each questions block
 * through PrepareQuestionsBlock (shuffle and MaxQuestions cut), removes blocks that IsEmptyQBlock
 * rejects, then trims, collapses and prunes page breaks around empty pages. At answer time,
 * IsShowQuestion and IsTriggered decide whether a follow-up question appears by comparing each
 * trigger's answer with the response stored under the trigger question's id. GetValidationError
 * returns a message code for one question's response. Responses come in as a dictionary keyed by
 * SurveyQuestionId and are only read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Lib_Common.Shared.Dto;
using Lib_Common.Shared.Model.Order;
using Lib_Common.Shared.Enums;
using Lib_Common.Shared.Model.Survey;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Extensions;
    public static class SurveyBodyHelper {
        /// <summary>
        /// A null HasTriggers flag counts as no triggers; the flag is read on its own and is not
        /// compared with the Triggers list.
        /// </summary>
        public static bool HasTriggers(this SurveyBodyItem_QuestionDTO question) {
            if (question.HasTriggers.HasValue) {
                return question.HasTriggers.Value;
            } 
            return false;
        }
        
        /// <summary>
        /// Returns null when the question is neither touched nor being submitted, so untouched
        /// questions show no error until submit; otherwise returns a message code string, or null
        /// when the response passes.
        /// </summary>
        public static string? GetValidationError(this SurveyBodyItem_QuestionDTO question, bool submitMode, bool isDirty, Dictionary<int, SurveyQuestionResponseDTO> responses) {
            if(!submitMode && !isDirty) {
                return null;
            }
            
            // A missing response leaves validationMask null, so a required question then gets the
            // mandatory message and an optional one passes.
            var success = responses.TryGetValue(question.Question.SurveyQuestionId, out var response);

            // validationMask holds the text later tested for emptiness and against
            // validationRegExp; finalValidationMsg is the code returned when that regex does not
            // match.
            string? validationMask = null;
            string? validationRegExp = null;
            string? finalValidationMsg = null;
            
            if(success) {
                switch (question.Question.SurveyQuestionType.SurveyQuestionTypeId) {
                    case (byte)SurveyQuestionEnums.SurveyQuestionType.SingleAnswer: {
                        validationMask = response.Response;
                        break;
                    }
                    case (byte)SurveyQuestionEnums.SurveyQuestionType.MultipleAnswer: {
                        // The response is a JSON int array; any selected option sets a non-empty
                        // placeholder so only the emptiness test applies, e.g. "[]" leaves the
                        // mask null and a required question fails as mandatory.
                        var currentResponse = JsonConvert.DeserializeObject<int[]>(response.Response);
                        if (currentResponse.Length > 0) {
                            validationMask = "answer";
                        }
                        break;
                    }
                    case (byte)SurveyQuestionEnums.SurveyQuestionType.Email: {
                        validationMask = response.Response;
                        // The lookahead caps the whole address at 1 to 250 characters; matching
                        // below is case-insensitive.
                        validationRegExp = @"^(?=.{1,250}$)([a-zA-Z0-9_\-\+\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,15}|[0-9]{1,3})(\]?)$";
                        finalValidationMsg = "ValidatorMsg_EnterValidEmail"; 
                        break;
                    }
                    case (byte)SurveyQuestionEnums.SurveyQuestionType.Phone: {
                        validationMask = response.Response;
                        // Exactly ten digits with no separators: "5551234567" passes,
                        // "555-123-4567" returns ValidatorMsg_EnterPhoneNumber.
                        validationRegExp = @"^([0-9]{10})$";
                        finalValidationMsg = "ValidatorMsg_EnterPhoneNumber";
                        break;
                    }
                    case (byte)SurveyQuestionEnums.SurveyQuestionType.LongAnswer: {
                        validationMask = response.Response;
                        // Length limits return at once, before the required check, so a
                        // 4001-character answer fails here even on an optional question.
                        if (response?.Response?.Length > 4000) {
                            return "ValidatorMsg_EnterLessThan4000Char";
                        }
                        break;
                    }
                    case (byte)SurveyQuestionEnums.SurveyQuestionType.ShortAnswer: {
                        validationMask = response.Response;
                        // Same early return with a 60-character limit, which NetPromoterScore
                        // below also uses.
                        if (response?.Response?.Length > 60) {
                            return "ValidatorMsg_EnterLessThan60Chars";
                        }
                        break;
                    }
                    case (byte)SurveyQuestionEnums.SurveyQuestionType.NetPromoterScore: {
                        validationMask = response.Response;
                        if (response?.Response?.Length > 60) {
                            return "ValidatorMsg_EnterLessThan60Chars";
                        }
                        break;
                    }
                    // Other types are only checked for emptiness.
                    default: {
                        validationMask = response.Response;
                        break;
                    }
                }
            }
            

            // A touched or submitted question that is required and left empty is mandatory.
            if (((isDirty && !submitMode) | submitMode) && string.IsNullOrEmpty(validationMask) && question.Question.IsRequired) {
                return "ValidatorMsg_SurveyQuestionAnswerIsMandatory";
            }

            // An empty optional answer is valid and skips the regex test.
            if (!question.Question.IsRequired && string.IsNullOrEmpty(validationMask)) {
                return null;
            }

            if (!string.IsNullOrEmpty(validationRegExp)) {
                // Reached only with a non-empty mask, since empty masks returned above.
                if(!Regex.Match(validationMask, validationRegExp, RegexOptions.IgnoreCase).Success) {
                    return finalValidationMsg;
                }    
            }

            return null;
        }

        /// <summary>
        /// Questions without triggers always show; a question with triggers shows only when
        /// IsTriggered is true for the current responses.
        /// </summary>
        public static bool IsShowQuestion(this SurveyBodyItem_QuestionDTO question, Dictionary<int, SurveyQuestionResponseDTO> responses) {
            var hasTrigger = HasTriggers(question);
            return !hasTrigger || (hasTrigger && IsTriggered(question, responses));
        }

        /// <summary>
        /// A bracketed triggeredAnswer is read as a JSON string array and matches when it shares
        /// any element with the response, which is wrapped in brackets first if it is not already
        /// an array; e.g. ["A","B"] against ["B","C"] is true. Otherwise the two strings must be
        /// exactly equal.
        /// </summary>
        private static bool TriggeredAnswerContainsResponse(string triggeredAnswer, string? response) {
            // No response never matches, so an unanswered trigger question keeps its follow-up
            // hidden.
            if (string.IsNullOrEmpty(response)) {
                return false;
            }

            if (triggeredAnswer.StartsWith("[") && triggeredAnswer.EndsWith("]")) { //interprete as JSON array
                var trigAnswers = JsonConvert.DeserializeObject<string[]>(triggeredAnswer);
                
                if(!response.StartsWith("[") || !response.EndsWith("]")) {
                    response = $"[{response}]";
                }

                var responses = JsonConvert.DeserializeObject<string[]>(response);

                return trigAnswers.Any(x => responses.Any(y => y == x));
            } else  {
                return triggeredAnswer == response;
            }
        }
        
        /// <summary>
        /// Returns true only when every trigger matches; the first mismatch stops the loop and
        /// returns false.
        /// </summary>
        public static bool IsTriggered(this SurveyBodyItem_QuestionDTO question, Dictionary<int, SurveyQuestionResponseDTO> responses) {
            // A question with no trigger entries is not triggered, so when HasTriggers is true but
            // the list is empty IsShowQuestion hides it.
            if (question.Triggers.Count == 0) {
                return false;
            }

            var allMatched = true;
            foreach(FollowUpQuestionTriggerDTO trigger in question.Triggers) {
                var triggerResponse = GetTriggerQuestionAnswer(trigger.Question, responses);
                if (!TriggeredAnswerContainsResponse(trigger.TriggeredAnswer, triggerResponse)) {
                    allMatched = false;
                    break;
                }
            }
            
            return allMatched;
        }

        /// <summary>
        /// Returns the stored response text for the trigger's question, or null when it has not
        /// been answered.
        /// </summary>
        public static string? GetTriggerQuestionAnswer(SurveyQuestionDTO question, Dictionary<int, SurveyQuestionResponseDTO> responses) {
            if(responses.TryGetValue(question.SurveyQuestionId, out var response)) {
                return response.Response;
            }
            return null;
        }
        
        /// <summary>
        /// Parsed as (MaxQuestions set and below 1) or (no active question without triggers):
        /// MaxQuestions 0 is always empty, and so is a block whose only active questions have
        /// triggers. Every item is cast to SurveyBodyItem_QuestionDTO, so the block must hold only
        /// questions.
        /// </summary>
        public static bool IsEmptyQBlock(this SurveyBodyItem_QuestionsBlockDTO block) {
            return block.MaxQuestions.HasValue && block.MaxQuestions.Value < 1 || block.QuestionItems.Where(x => ((SurveyBodyItem_QuestionDTO)x).Question.IsActive).Where(x => !HasTriggers((SurveyBodyItem_QuestionDTO)x)).Count() == 0;
        }

        /// <summary>
        /// A null order qualifies every question, even inactive ones. Otherwise each filter must
        /// pass in turn: active, serving method, order type (an empty OrderTypes list allows all),
        /// order source, and for menu-item-based questions at least one order item whose ItemId is
        /// in Items.
        /// </summary>
        public static bool QuestionQualified(this SurveyBodyItem_QuestionDTO question, Order order) {
            if(order == null) {
                return true;
            }

            if(!question.Question.IsActive) {
                return false;
            }

            if(!QuestionServingMethodQualified(order, question.Question)) {
                return false;
            }

            if((question.Question.OrderTypes.Count != 0 &&
               !question.Question.OrderTypes.Any(x => x.OrderTypeId == order.OrderTypeID)
               )) {
                return false;
            }
                
            if(!QuestionOrderSourceQualified(order, question.Question)) {
                return false;
            }

            if(question.Question.MenuItemBased &&
                !question.Question.Items.Any(y => order.OrderItems.Any(z => z.ItemId == y))) {
                return false;
            }

            // Maps the order's SourceID to a survey order source and looks for it in the
            // question's list; an empty list allows all. Later ifs overwrite earlier ones, and a
            // source none of them maps keeps the starting value, which qualifies only if the list
            // holds that id.
            bool QuestionOrderSourceQualified(Order o, SurveyQuestionDTO q) {
                if (!q.SurveyOrderSources.Any()) {
                    return true;
                }
                
                byte oSource = (byte)OrderSourceEnums.EnumOrderSource.None;


                // POS orders split on OrderTypeSubID: Drive_In counts as Drive_Thru below, any
                // other sub type as InStore.
                if((o.SourceID == (int)OrderSourceEnums.EnumOrderSource.POS && o.OrderTypeSubID != (int)OrderTypeSubEnums.EnumOrderTypeSubSource.Drive_In) || (o.SourceID == (int)OrderSourceEnums.EnumOrderSource.WING_Order) ) {
                    oSource = (byte)SurveyQuestionEnums.EnumSurveyOrderSource.InStore;
                }

                if((o.SourceID == (int)OrderSourceEnums.EnumOrderSource.Advance_Ordering) || (o.SourceID == (int)OrderSourceEnums.EnumOrderSource.POS && o.OrderTypeSubID == (int)OrderTypeSubEnums.EnumOrderTypeSubSource.Drive_In) ) {
                    oSource = (byte)SurveyQuestionEnums.EnumSurveyOrderSource.Drive_Thru;
                }

                //OTABLE
                if(o.SourceID == (int)OrderSourceEnums.EnumOrderSource.OTABLE) {
                    oSource = (byte)SurveyQuestionEnums.EnumSurveyOrderSource.Otable;
                }

                if(o.SourceID == (int)OrderSourceEnums.EnumOrderSource.Web || 
                    o.SourceID == (int)OrderSourceEnums.EnumOrderSource.Loyalty_Marketing || 
                    o.SourceID == (int)OrderSourceEnums.EnumOrderSource.Omni_Channel_X || 
                    o.SourceID == (int)OrderSourceEnums.EnumOrderSource.Mobile_Web || 
                    o.SourceID == (int)OrderSourceEnums.EnumOrderSource.ThirdPartyAPI) {
                    oSource = (byte)SurveyQuestionEnums.EnumSurveyOrderSource.Other;
                }

                return q.SurveyOrderSources.Any(x => x.SurveyOrderSourceId == oSource);
            }

            // Precedence comes from the order of the ifs: Carry_Out overrides Contactless, which
            // overrides OrderTypeID 2 (Delivery); e.g. a contactless order of type 2 must find
            // Contactless in the list.
            bool QuestionServingMethodQualified(Order o, SurveyQuestionDTO q) {
                if (!q.OrderServingMethods.Any()) {
                    return true;
                }

                byte smType = (byte)SurveyEnums.EnumSurveyServingMethodType.None;

                if(o.OrderTypeID == 2) {
                    smType = (byte)SurveyEnums.EnumSurveyServingMethodType.Delivery;
                }
                
                if(o.Contactless) {
                    smType = (byte)SurveyEnums.EnumSurveyServingMethodType.Contactless;
                }

                if(o.OrderTypeSubID == (int)OrderTypeSubEnums.EnumOrderTypeSubSource.Carry_Out) {
                    smType = (byte)SurveyEnums.EnumSurveyServingMethodType.Carryout;
                }

                // An order that maps to no serving method passes even when the question restricts
                // serving methods.
                if(smType == (byte)SurveyEnums.EnumSurveyServingMethodType.None) {
                    return true;
                }

                return q.OrderServingMethods.Any(x => x.OrderServingMethodId == smType);
            }
            
            return true;
        }

        /// <summary>
        /// Changes body.Items in place and returns the same body. A null order lets every question
        /// through QuestionQualified, while blocks and page breaks are still processed.
        /// </summary>
        public static SurveyBodyDTO PrepareBody(this SurveyBodyDTO body, Order? order) {
            if(body.Items.Count == 0) {
                return body;
            }
            
            // Only top-level questions are filtered here; questions inside blocks are filtered by
            // PrepareQuestionsBlock.
            body.Items = PrepareBodyItems(body.Items, order);
            
            // PROCESS BLOCKS
            for(int i = 0; i < body.Items.Count; i++) {
                if(body.Items[i].Type == BodyItemType.bitQuestionsBlock) {
                    var updatedBlock = PrepareQuestionsBlock((SurveyBodyItem_QuestionsBlockDTO)body.Items[i], order);

                    if (!updatedBlock.IsEmptyQBlock()) {
                        body.Items[i] = updatedBlock;
                    } else {
                        // Stepping i back after RemoveAt keeps the item that slid into slot i from
                        // being skipped.
                        body.Items.RemoveAt(i);
                        i--;
                    }
                }
            }
            
            //REMOVE PAGE FROM THE BEGINNING AND THE END
            while(body.Items.Count > 0 && (body.Items[0].Type == BodyItemType.bitPageBreak || body.Items[body.Items.Count-1].Type == BodyItemType.bitPageBreak)) {
                if(body.Items[0].Type == BodyItemType.bitPageBreak) {
                    body.Items.RemoveAt(0);
                }

                if(body.Items.Count > 0 && body.Items[body.Items.Count-1].Type == BodyItemType.bitPageBreak) {
                    body.Items.RemoveAt(body.Items.Count-1);
                }
            }

            // Runs of breaks are collapsed first, so each page RemoveEmptyPages sees ends at a
            // single break.
            body.Items = CleanupPageBreaks(body.Items);
            body.Items = RemoveEmptyPages(body.Items);

            return body;
        }

        /// <summary>
        /// Returns a new list holding every non-question item and only the questions that
        /// QuestionQualified accepts, in their original order.
        /// </summary>
        private static List<SurveyBodyItemDTO> PrepareBodyItems(List<SurveyBodyItemDTO> items, Order order) {
            return items.Where(x=>x is not SurveyBodyItem_QuestionDTO || (x is SurveyBodyItem_QuestionDTO question && QuestionQualified(question, order))).ToList();
        }

        /// <summary>
        /// Splits items into pages, each closed by its page break, and drops a page with no
        /// question or block unless it is the first page or the trailing content after the last
        /// break. E.g. [Q1, PB, Text, PB, Q2] gives [Q1, PB, Q2]: the middle page and its closing
        /// break are dropped.
        /// </summary>
        private static List<SurveyBodyItemDTO> RemoveEmptyPages(List<SurveyBodyItemDTO> items) {
            var res = new List<SurveyBodyItemDTO>();

            var pageContent = new List<SurveyBodyItemDTO>();
            int breaksCnt = 0;

            void ProcessPage() {
                // NOT EMPTY PAGE
                if (pageContent.Any(x=>x is SurveyBodyItem_QuestionDTO || x is SurveyBodyItem_QuestionsBlockDTO) 

                    //first page is always exists
                    || breaksCnt <= 1

                    //last page is always exists
                    || pageContent.ElementAt(pageContent.Count-1).Type != BodyItemType.bitPageBreak) {
                    res.AddRange(pageContent);
                }

                pageContent.Clear();
            }

            foreach(var item in items) {
                if(item.Type == BodyItemType.bitPageBreak) {
                    pageContent.Add(item);
                    breaksCnt++;
                    ProcessPage(); //empty check
                } else {
                    pageContent.Add(item);
                }
            }

            if(pageContent.Count > 0) {
                ProcessPage();
            }

            return res;
        }

        /// <summary>
        /// Works on a new block built from the source's Type, MaxQuestions, IsRandomSort and
        /// filtered QuestionItems, so the source block's list is left as it was.
        /// </summary>
        private static SurveyBodyItem_QuestionsBlockDTO PrepareQuestionsBlock(SurveyBodyItem_QuestionsBlockDTO block, Order order) {
            var localBlock = new SurveyBodyItem_QuestionsBlockDTO {
                Type = block.Type,
                MaxQuestions = block.MaxQuestions,
                IsRandomSort = block.IsRandomSort,
                QuestionItems = PrepareBodyItems(block.QuestionItems, order)
            };

            // Taken before any shuffle; the MaxQuestions cut below also uses it to pick out
            // triggered questions by QuestionId.
            var triggerQuestions = localBlock.GetTriggerQuestions();

            if (block.IsRandomSort) {
                // Triggered questions keep their order and are appended after the shuffled regular
                // ones.
                //NO RANDOM SHUFFLE FOR TRIGGERED QUESTIONS
                
                var questions = localBlock.GetRegularQuestions();
                ListHelper.Shuffle(questions);

                questions = questions.Concat(triggerQuestions).ToList();
                
                localBlock.QuestionItems = questions.Select(x => (SurveyBodyItemDTO)x).ToList();
            }

            //PREPARE QUESTION LIST CUT BY MAXQUESTIONS

            if (block.MaxQuestions.HasValue) {
                // Only questions not in triggerQuestions count toward the limit; triggered ones
                // are all kept and placed at the end. E.g. MaxQuestions 2 over [R1, T1, R2, R3]
                // gives [R1, R2, T1].
                var maxQuestions = block.MaxQuestions.Value;

                var currentQuestionsCnt = 0;

                var resultQuestions = new List<SurveyBodyItemDTO>();
                var triggeredQuestions = new List<SurveyBodyItemDTO>();

                foreach(SurveyBodyItem_QuestionDTO q in localBlock.QuestionItems) {
                    if(triggerQuestions.Any(t => t.QuestionId == q.QuestionId)) {
                        triggeredQuestions.Add(q);
                    } else {
                        if(currentQuestionsCnt < maxQuestions) {
                            resultQuestions.Add(q);
                            currentQuestionsCnt++;
                        }
                    }
                }

                resultQuestions.AddRange(triggeredQuestions); //IF EXIST
                localBlock.QuestionItems = resultQuestions;
            }

            return localBlock;
        }

        /// <summary>
        /// Keeps an item unless it is a page break directly after another page break in the input,
        /// so [PB, PB, PB] collapses to [PB].
        /// </summary>
        private static List<SurveyBodyItemDTO> CleanupPageBreaks(List<SurveyBodyItemDTO> items) {
            var res = new List<SurveyBodyItemDTO>();
            for (var i = 0; i < items.Count; i++) {
                var isDouble = false;
                var item = items[i];
                
                SurveyBodyItemDTO? prevItem = null;
                if (i != 0) {
                    prevItem = items[i - 1];
                }

                if (item.Type == BodyItemType.bitPageBreak && prevItem != null && prevItem.Type == BodyItemType.bitPageBreak) {
                    isDouble = true;
                }

                if (!isDouble) {
                    res.Add(item);
                }
            }

            return res;
        }
        
        /// <summary>
        /// Returns true at the first qualified question, whether top-level or inside a block;
        /// unlike PrepareBody it ignores MaxQuestions, triggers and page layout, and skips
        /// non-question items inside blocks.
        /// </summary>
        public static bool BodyContainAtLeastOneQualifiedQuestion(this SurveyBodyDTO body, Order order) {

            foreach (var item in body.Items) {
                if (item is SurveyBodyItem_QuestionDTO || item is SurveyBodyItem_QuestionsBlockDTO) {

                    if (item is SurveyBodyItem_QuestionDTO questionDto) {
                        if (questionDto.QuestionQualified(order)) {
                            return true;
                        }
                    }
                    
                    if (item is SurveyBodyItem_QuestionsBlockDTO blockDto) {
                        foreach (var subItem in blockDto.QuestionItems) {
                            if (subItem is SurveyBodyItem_QuestionDTO questionDto2) {
                                if (questionDto2.QuestionQualified(order)) {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }
    }
