/*
 * Recursive-descent rules that parse statements (blocks, labelled statements, assignments,
 * procedure calls, goto and raise) and build an ANTLR AST from them. Each rule starts from a fresh
 * ASTPair, collects or re-roots nodes, and hands its tree back through the shared returnAST field.
 * The caller must read returnAST right after the call, because the next rule call clears it.
 * Control runs from statements through statement and unlabelledStatement into declaration, simple
 * or structured statements, and compoundStatement loops back into statements for nested
 * BEGIN...END bodies. Where one or two lookahead tokens cannot choose, a rule marks the input,
 * raises inputState.guessing, trial-parses an alternative and rewinds; while guessing is above
 * zero, subrule trees are not attached.
 */
using antlr;
using antlr.collections;
using antlr.collections.impl;
using System;

	public partial class WScriptParser : antlr.LLkParser
	{
		// this method creates the first level of the AST, since it requires
		// multiple statements to be grouped into one node on the tree.
		public void statements() //throws RecognitionException
		{
			
			// returnAST is cleared first so a rule that builds nothing, for example one run while
			// guessing, hands back null instead of a tree left by an earlier call.
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST statements_AST = null;
			AST p_AST = null;
			AST st1_AST = null;
			Token  sl = null;
			AST sl_AST = null;
			
			// The first statement is required, but statement also accepts the tokens that begin an
			// empty statement (EOF, SEMI, END and others), so a block with no statements still
			// parses.
			statement();
			// guessing is above zero only inside a trial parse; there the tree is left alone and
			// only the match or failure matters. The same check follows every subrule call in this
			// file.
			if (0 == inputState.guessing)
			{
				p_AST = returnAST;
				astFactory.addASTChild(currentAST, returnAST);
			}
			{    // ( ... )*
				for (;;)
				{
					// The loop goes on only when a semicolon is followed by a token in
					// tokenSet_0_; any other semicolon is left unmatched for the caller.
					if ((LA(1) == SEMI) && (tokenSet_0_.member(LA(2))))
					{
						sl = LT(1);
						// The semicolon node is created but never added to currentAST, so
						// separators do not appear in the tree; the token itself is kept in sl for
						// transferHidden.
						sl_AST = astFactory.create(sl);
						match(SEMI);
						
						
						{    // ( ... )*
							// setoptvars and csinclude items after a semicolon are added in source
							// order as siblings of the statements, ahead of the statement that
							// follows them.
							for (;;)
							{
								if ((LA(1) == SET_OPTVAR))
								{
									setoptvars();
									if (0 == inputState.guessing)
									{
										astFactory.addASTChild(currentAST, returnAST);
									}
								}
								else
								{
									break;
								}
								
							}
						} // ( ... )*
						
						{    // ( ... )*
							for (;;)
							{
								if ((LA(1) == CS_INCLUDE))
								{
									csinclude();
									if (0 == inputState.guessing)
									{
										astFactory.addASTChild(currentAST, returnAST);
									}
								}
								else
								{
									break;
								}
								
							}
						} // ( ... )*
						// Every statement after a semicolon lands on the same level as the first,
						// so "a; b; c" gives three sibling subtrees.
						statement();
						if (0 == inputState.guessing)
						{
							st1_AST = returnAST;
							astFactory.addASTChild(currentAST, returnAST);
						}
						if (0==inputState.guessing)
						{
							// transferHidden gets the semicolon token and the tree of the
							// statement after it; this runs only outside guessing, where st1_AST
							// has been set.
							transferHidden( sl, st1_AST );
						}
					}
					else
					{
						break;
					}
					
				}
			} // ( ... )*
			if (0 == inputState.guessing)
			{
				
				// make takes the BLOCK node as root and the sibling chain starting at the old root
				// as its children, so "a; b" becomes BLOCK with children a and b.
				statements_AST = currentAST.root;
				statements_AST = astFactory.make( (new ASTArray(2)).add(astFactory.create(BLOCK)).add(statements_AST));
				currentAST.root = statements_AST;
				// child is moved to the last child so that any later addASTChild appends after the
				// statements instead of linking elsewhere.
				if ( (null != statements_AST) && (null != statements_AST.getFirstChild()) )
					currentAST.child = statements_AST.getFirstChild();
				else
					currentAST.child = statements_AST;
				currentAST.advanceChildToEnd();
			}
			// While guessing nothing was added, so root is still null and the rule returns null.
			statements_AST = currentAST.root;
			returnAST = statements_AST;
		}
		
		public void identifier() //throws RecognitionException
		{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST identifier_AST = null;
			
			// The first token alone picks the form: a plain IDENT, or a constant that starts with
			// '#'.
			switch ( LA(1) )
			{
				case IDENT:
				{
					{
                        AST tmp141_AST = null;
                        // The IDENT node is the first one added, so it becomes this rule's root
                        // and result.
                        tmp141_AST = astFactory.create(LT(1));
                        astFactory.addASTChild(currentAST, tmp141_AST);
                    }
					match(IDENT);
					identifier_AST = currentAST.root;
					break;
				}
				case POUND:
				{
					// wsConstant leaves a single WS_CONSTANT node, which becomes the result here.
					wsConstant();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					identifier_AST = currentAST.root;
					break;
				}
				default:
				{
					// Any other token ends parsing with NoViableAltException for the current token
					// and file.
					throw new NoViableAltException(LT(1), getFilename());
				}
				 }
            returnAST = identifier_AST;
		}
		
		public void wsConstant() //throws RecognitionException
		{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST wsConstant_AST = null;
			AST i_AST = null;
			Token  I = null;
			AST I_AST = null;
			Token  I1 = null;
			AST I1_AST = null;
			// rval collects the text of the numeric form; it starts empty and is only read in that
			// branch.
			string rval= "";
			
			// The second token separates the two forms: '#' followed by an IDENT or another '#'
			// comes here, while '#' followed by an integer goes to the next branch.
			if ((LA(1) == POUND) && (LA(2) == IDENT || LA(2) == POUND))
			{
				{
                    AST tmp142_AST = null;
                    tmp142_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp142_AST);
                }
				match(POUND);
				// identifier can call back into wsConstant, so "##x" nests: the inner call returns
				// WS_CONSTANT "x", and this level copies that text, giving WS_CONSTANT "x" again.
				identifier();
				if (0 == inputState.guessing)
				{
					i_AST = returnAST;
					astFactory.addASTChild(currentAST, returnAST);
				}
				if (0 == inputState.guessing)
				{
					wsConstant_AST = currentAST.root;
                    // The '#' and identifier nodes collected so far are dropped. make with a
                    // one-element array builds a lone WS_CONSTANT leaf carrying the identifier's
                    // text, so "#foo" becomes WS_CONSTANT "foo". utilAST only holds i_AST for this
                    // expression and is reset to null right after.
                    utilAST = i_AST;  wsConstant_AST = astFactory.make( (new ASTArray(1)).add(astFactory.create(WS_CONSTANT,utilAST.getText())));  utilAST = null;
                    currentAST.root = wsConstant_AST;
					// The new node has no children, so child is set to the root itself;
					// advanceChildToEnd then leaves it there and later additions become its
					// siblings.
					if ( (null != wsConstant_AST) && (null != wsConstant_AST.getFirstChild()) )
						currentAST.child = wsConstant_AST.getFirstChild();
					else
						currentAST.child = wsConstant_AST;
					currentAST.advanceChildToEnd();
				}
				wsConstant_AST = currentAST.root;
			}
			else if ((LA(1) == POUND) && (LA(2) == NUM_INT))
			{
				{
                    AST tmp143_AST = null;
                    tmp143_AST = astFactory.create(LT(1));
                    astFactory.addASTChild(currentAST, tmp143_AST);
                }
				match(POUND);
				I = LT(1);
				I_AST = astFactory.create(I);
				astFactory.addASTChild(currentAST, I_AST);
				match(NUM_INT);
				if (0==inputState.guessing)
				{
					// rval is built only outside guessing, where the result is actually made.
					rval = I_AST.getText();
				}
				{    // ( ... )*
					// Each further '#' plus integer pair is appended to rval after an underscore:
					// "#13#10" gives "13" and then "13_10".
					for (;;)
					{
						if ((LA(1) == POUND))
						{
							{
                                AST tmp144_AST = null;
                                tmp144_AST = astFactory.create(LT(1));
                                astFactory.addASTChild(currentAST, tmp144_AST);
                            }
							match(POUND);
							I1 = LT(1);
							I1_AST = astFactory.create(I1);
							astFactory.addASTChild(currentAST, I1_AST);
							match(NUM_INT);
							if (0==inputState.guessing)
							{
								rval = rval + "_" + I1_AST.getText();
							}
						}
						else
						{
							break;
						}
						
					}
				} // ( ... )*
				if (0 == inputState.guessing)
				{
					wsConstant_AST = currentAST.root;
                    // All '#' and integer nodes are replaced by a single WS_CONSTANT leaf whose
                    // text is rval, such as "13_10".
                    wsConstant_AST = astFactory.make( (new ASTArray(1)).add(astFactory.create(WS_CONSTANT, rval)));
                    currentAST.root = wsConstant_AST;
					if ( (null != wsConstant_AST) && (null != wsConstant_AST.getFirstChild()) )
						currentAST.child = wsConstant_AST.getFirstChild();
					else
						currentAST.child = wsConstant_AST;
					currentAST.advanceChildToEnd();
				}
				wsConstant_AST = currentAST.root;
			}
			else
			{
				// This is reached when the first token is not '#', or when '#' is followed by
				// something other than IDENT, '#' or an integer.
				throw new NoViableAltException(LT(1), getFilename());
			}
			
			returnAST = wsConstant_AST;
		}
		
		public void comment() //throws RecognitionException
		{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST comment_AST = null;
			Token  a = null;
			AST a_AST = null;
			Token  b = null;
			AST b_AST = null;
			Token  c = null;
			AST c_AST = null;
			
			// Exactly one of the three comment token types is matched. The locals for the other
			// two stay null.
			switch ( LA(1) )
			{
				case COMMENT_SL:
				{
					a = LT(1);
					a_AST = astFactory.create(a);
					match(COMMENT_SL);
					break;
				}
				case COMMENT_ML1:
				{
					b = LT(1);
					b_AST = astFactory.create(b);
					match(COMMENT_ML1);
					break;
				}
				case COMMENT_ML2:
				{
					c = LT(1);
					c_AST = astFactory.create(c);
					match(COMMENT_ML2);
					break;
				}
				default:
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				 }
            // Outside guessing, one console line is written that names all three nodes; the two
            // unset ones print as empty text in the concatenation.
            if ( 0==inputState.guessing )
            {
                Console.WriteLine("matched comment! ["+a_AST+","+b_AST+","+c_AST+"]");
            }
            // comment_AST is never assigned, so returnAST is null and a matched comment adds
            // nothing to the caller's tree.
            returnAST = comment_AST;
        }
		
		public void block() //throws RecognitionException
		{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST block_AST = null;
			AST co_AST = null;
			
			// block adds no node of its own; its result is whatever compoundStatement returns.
			compoundStatement();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			block_AST = currentAST.root;
			returnAST = block_AST;
		}
		
		public void compoundStatement() //throws RecognitionException
		{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST compoundStatement_AST = null;
			AST s_AST = null;
			
			// BEGIN and END are matched but never turned into nodes, so the result is the BLOCK
			// tree built by statements.
			match(BEGIN);
			statements();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			match(END);
			compoundStatement_AST = currentAST.root;
			returnAST = compoundStatement_AST;
		}
		
		public void statement() //throws RecognitionException
		{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST statement_AST = null;
			AST l_AST = null;
			AST us_AST = null;
			AST s_AST = null;
			
			// An integer starts a labelled statement. Every other listed token goes to
			// unlabelledStatement, which dispatches on exactly the same set of tokens. Closing
			// tokens such as END, ELSE, EXCEPT, UNTIL, SEMI and EOF are in the list because an
			// empty statement can stand just before them.
			switch ( LA(1) )
			{
				case NUM_INT:
				{
					label();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					{
                        AST tmp147_AST = null;
                        tmp147_AST = astFactory.create(LT(1));
                        // The node is made from LT(1) before match confirms it is a colon.
                        // makeASTRoot puts it over the label already added, and the statement then
                        // becomes its second child, so a label 10 before "x := 1" gives COLON(10,
                        // ASSIGN(x, 1)).
                        astFactory.makeASTRoot(currentAST, tmp147_AST);
                    }
					match(COLON);
					unlabelledStatement();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					// For a labelled statement, root is the COLON node; for the unlabelled case
					// below, it is the statement's own tree.
					statement_AST = currentAST.root;
					break;
				}
				case EOF:
				case IDENT:
				case SEMI:
				case AT:
				case LPAREN:
				case INHERITED:
				case GOTO:
				case RAISE:
				case RETURNSTATEMENT:
				case ABORTSTATEMENT:
				case BEGIN:
				case END:
				case TRY_LIT:
				case EXCEPT:
				case IF:
				case ELSE:
				case CASE:
				case WHILE:
				case REPEAT:
				case UNTIL:
				case FOR:
				case WITH:
				case CONST:
				case POUND:
				case TYPE:
				case CLASS:
				case CHAR:
				case BOOL:
				case INTEGER:
				case REAL:
				case STRING:
				case VAR:
				case PROCEDURE_LIT:
				case FUNCTION_LIT:
				case CONSTRUCTOR:
				case DESTRUCTOR:
				{
					unlabelledStatement();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					statement_AST = currentAST.root;
					break;
				}
				default:
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				 }
            returnAST = statement_AST;
        }
		
		public void label() //throws RecognitionException
		{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST label_AST = null;
			AST ui_AST = null;
			
			// A label is just an unsigned integer, passed up unchanged as one NUM_INT leaf.
			unsignedInteger();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			label_AST = currentAST.root;
			returnAST = label_AST;
		}
		
		public void unlabelledStatement() //throws RecognitionException
		{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST unlabelledStatement_AST = null;
			AST dS_AST = null;
			AST s_AST = null;
			AST s1_AST = null;
			
			// The first token sends the input to one of three groups: declarations, simple
			// statements (including the empty one) or structured statements.
			switch ( LA(1) )
			{
				case VAR:
				case PROCEDURE_LIT:
				case FUNCTION_LIT:
				case CONSTRUCTOR:
				case DESTRUCTOR:
				case CONST:
				case TYPE:
				case CLASS:
				{
					declarationStatement();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					unlabelledStatement_AST = currentAST.root;
					break;
				}
				case EOF:
				case SEMI:
				case UNTIL:
				case IDENT:
				case AT:
				case LPAREN:
				case INHERITED:
				case GOTO:
				case RAISE:
				case RETURNSTATEMENT:
				case ABORTSTATEMENT:
				case END:
				case EXCEPT:
				case ELSE:
				case POUND:
				case CHAR:
				case BOOL:
				case INTEGER:
				case REAL:
				case STRING:
				{
					simpleStatement();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					unlabelledStatement_AST = currentAST.root;
					break;
				}
				case BEGIN:
				case TRY_LIT:
				case IF:
				case CASE:
				case WHILE:
				case REPEAT:
				case FOR:
				case WITH:
				{
					structuredStatement();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					unlabelledStatement_AST = currentAST.root;
					break;
				}
				default:
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				 }
			returnAST = unlabelledStatement_AST;
		}
		
		public void unsignedInteger() //throws RecognitionException
		{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST unsignedInteger_AST = null;
			AST i_AST = null;
			
			// The node is built from the current token first; match then throws if that token is
			// not NUM_INT.
			i_AST = astFactory.create(LT(1));
			astFactory.addASTChild(currentAST, i_AST);
			match(NUM_INT);
			unsignedInteger_AST = currentAST.root;
			returnAST = unsignedInteger_AST;
		}
		
		public void declarationStatement() //throws RecognitionException
		{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST declarationStatement_AST = null;
			
			// CLASS shares the procedure and function path, so class declarations are handled by
			// procedureAndFunctionDeclarationPart.
			switch ( LA(1) )
			{
				case TYPE:
				{
					typeDefinitionPart();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					declarationStatement_AST = currentAST.root;
					break;
				}
				case CONST:
				{
					constantDefinitionPart();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					declarationStatement_AST = currentAST.root;
					break;
				}
				case VAR:
				{
					variableDeclarationPart();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					declarationStatement_AST = currentAST.root;
					break;
				}
				case CLASS:
				case PROCEDURE_LIT:
				case FUNCTION_LIT:
				case CONSTRUCTOR:
				case DESTRUCTOR:
				{
					procedureAndFunctionDeclarationPart();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					declarationStatement_AST = currentAST.root;
					break;
				}
				default:
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				 }
            returnAST = declarationStatement_AST;
        }
		
		public void simpleStatement() //throws RecognitionException
		{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST simpleStatement_AST = null;
			
			// A C# switch picks by label, not by position, so default takes every token not named
			// below, such as IDENT, AT, LPAREN, INHERITED, POUND and the type keywords. It then
			// chooses between assignment and call by trial parses.
			switch ( LA(1) )
			{
				default:
				{
					bool synPredMatched268 = false;
					// A cheap two-token test comes first; the costly trial parse runs only if it
					// passes.
					if (((tokenSet_1_.member(LA(1))) && (tokenSet_2_.member(LA(2)))))
					{
						// Trial parse: the position is marked and guessing raised, then variable
						// followed by ':=' is attempted. A RecognitionException clears the flag,
						// and rewind plus guessing-- restore the input and the mode whatever the
						// outcome.
						int _m268 = mark();
						synPredMatched268 = true;
						inputState.guessing++;
						try {
                            {
                                variable();
                                match(ASSIGN);
                            }
						}
						catch (RecognitionException)
						{
							synPredMatched268 = false;
						}
						rewind(_m268);
						inputState.guessing--;
					}
					if ( synPredMatched268 )
					{
						// After the rewind, assignmentStatement parses the real input and runs its
						// own trial parses to choose the target form.
						assignmentStatement();
						if (0 == inputState.guessing)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
						simpleStatement_AST = currentAST.root;
					}
					else
					{
						// A call-shaped target followed by ':=' is tried before the plain call.
						// This makes such input an assignment, never a call that leaves ':='
						// unconsumed.
						bool synPredMatched272 = false;
						if (((tokenSet_1_.member(LA(1))) && (tokenSet_2_.member(LA(2)))))
						{
							int _m272 = mark();
							synPredMatched272 = true;
							inputState.guessing++;
							try {
                                {
                                    procedureStatement();
                                    match(ASSIGN);
                                }
							}
							catch (RecognitionException)
							{
								synPredMatched272 = false;
							}
							rewind(_m272);
							inputState.guessing--;
						}
						if ( synPredMatched272 )
						{
							assignmentStatement();
							if (0 == inputState.guessing)
							{
								astFactory.addASTChild(currentAST, returnAST);
							}
							simpleStatement_AST = currentAST.root;
						}
						else if ((tokenSet_1_.member(LA(1))) && (tokenSet_3_.member(LA(2))))
						{
							procedureStatement();
							if (0 == inputState.guessing)
							{
								astFactory.addASTChild(currentAST, returnAST);
							}
							{    // ( ... )*
								for (;;)
								{
									if ((LA(1) == DOT))
									{
										{
                                            AST tmp183_AST = null;
                                            tmp183_AST = astFactory.create(LT(1));
                                            astFactory.addASTChild(currentAST, tmp183_AST);
                                        }
										match(DOT);
										procedureStatement();
										if (0 == inputState.guessing)
										{
											astFactory.addASTChild(currentAST, returnAST);
										}
									}
									else
									{
										break;
									}
									
								}
							} // ( ... )*
							simpleStatement_AST = currentAST.root;
						}
						else
						{
							throw new NoViableAltException(LT(1), getFilename());
						}
						
					}
					
					break;
				}
				case GOTO:
				{
					gotoStatement();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					simpleStatement_AST = currentAST.root;
					break;
				}
				case RAISE:
				{
					raiseStatement();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					simpleStatement_AST = currentAST.root;
					break;
				}
				case RETURNSTATEMENT:
				case ABORTSTATEMENT:
				{
					returnStatement();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					simpleStatement_AST = currentAST.root;
					break;
				}
				// These tokens can only follow a statement, so the statement here is empty.
				case EOF:
				case SEMI:
				case END:
				case EXCEPT:
				case ELSE:
				case UNTIL:
				{
					emptyStatement();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					simpleStatement_AST = currentAST.root;
					break;
				}
					}
					returnAST = simpleStatement_AST;
				}
				
				public void structuredStatement() //throws RecognitionException
				{
					
					returnAST = null;
					ASTPair currentAST = new ASTPair();
					AST structuredStatement_AST = null;
					
					// Only the first token is needed here: IF and CASE both go to
					// conditionalStatement, and WHILE, REPEAT and FOR all go to
					// repetetiveStatement.
					switch ( LA(1) )
					{
						case BEGIN:
						{
							compoundStatement();
							if (0 == inputState.guessing)
							{
								astFactory.addASTChild(currentAST, returnAST);
							}
							structuredStatement_AST = currentAST.root;
							break;
						}
						case IF:
						case CASE:
						{
							conditionalStatement();
							if (0 == inputState.guessing)
							{
								astFactory.addASTChild(currentAST, returnAST);
							}
							structuredStatement_AST = currentAST.root;
							break;
						}
						case WHILE:
						case REPEAT:
						case FOR:
						{
							repetetiveStatement();
							if (0 == inputState.guessing)
							{
								astFactory.addASTChild(currentAST, returnAST);
							}
							structuredStatement_AST = currentAST.root;
							break;
						}
						case TRY_LIT:
						{
							tryExceptStatement();
							if (0 == inputState.guessing)
							{
								astFactory.addASTChild(currentAST, returnAST);
							}
							structuredStatement_AST = currentAST.root;
							break;
						}
						case WITH:
						{
							withStatement();
							if (0 == inputState.guessing)
							{
								astFactory.addASTChild(currentAST, returnAST);
							}
							structuredStatement_AST = currentAST.root;
							break;
						}
						default:
						{
							throw new NoViableAltException(LT(1), getFilename());
						}
						 }
                    returnAST = structuredStatement_AST;
                }
				
				public void variable() //throws RecognitionException
				{
					
					returnAST = null;
					ASTPair currentAST = new ASTPair();
					AST variable_AST = null;
					AST vi_AST = null;
					AST ob_AST = null;
					AST AT_AST = null;
					AST OB_AST = null;
					AST OB2_AST = null;
					AST CARET_AST = null;
					AST DOT_AST = null;
					
					switch ( LA(1) )
					{
						case AT:
						{
                            {
                                AT_AST = astFactory.create(LT(1));
                                // '@' becomes the root and the variable after it is its only
                                // child, so "@x" gives AT(x), and repeated '@' signs nest the same
                                // way.
                                astFactory.makeASTRoot(currentAST, AT_AST);
                            }
							match(AT);
							variable();
							if (0 == inputState.guessing)
							{
								astFactory.addASTChild(currentAST, returnAST);
							}
							variable_AST = currentAST.root;
							break;
						}
						case IDENT:
						case LPAREN:
						case POUND:
						{
							variableIdentifier();
							if (0 == inputState.guessing)
							{
								vi_AST = returnAST;
								astFactory.addASTChild(currentAST, returnAST);
							}
							{    // ( ... )*
								bool more = true;
								// The loop applies postfix selectors. Each selector makes its
								// token the new root over everything built so far, so "a[1].b^"
								// becomes POINTER(DOT(LBRACK(a, 1), b)).
								while (more)
								{
									switch ( LA(1) )
									{
										case LBRACK:
										{
                                            {
											OB_AST = astFactory.create(LT(1));
											astFactory.makeASTRoot(currentAST, OB_AST);
                                            }
											match(LBRACK);
											expression();
											if (0 == inputState.guessing)
											{
												astFactory.addASTChild(currentAST, returnAST);
											}
											{    // ( ... )*
												for (;;)
												{
													if ((LA(1) == COMMA))
													{
														// Commas are matched but not added, so "a[i, j]"
														// gives LBRACK(a, i, j).
														match(COMMA);
														expression();
														if (0 == inputState.guessing)
														{
															astFactory.addASTChild(currentAST, returnAST);
														}
													}
													else
													{
														break;
													}
													
												}
											} // ( ... )*
											match(RBRACK);
											break;
										}
										// LBRACK2 works like LBRACK, with a comma-separated index
										// list, but it must be closed by RBRACK2.
										case LBRACK2:
										{
                                            {
                                                OB2_AST = astFactory.create(LT(1));
                                                astFactory.makeASTRoot(currentAST, OB2_AST);
                                            }
											match(LBRACK2);
											expression();
											if (0 == inputState.guessing)
											{
												astFactory.addASTChild(currentAST, returnAST);
											}
											{    // ( ... )*
												for (;;)
												{
													if ((LA(1) == COMMA))
													{
														match(COMMA);
														expression();
														if (0 == inputState.guessing)
														{
															astFactory.addASTChild(currentAST, returnAST);
														}
													}
													else
													{
														break;
													}
													
												}
											} // ( ... )*
											match(RBRACK2);
											break;
										}
										case POINTER:
										{
                                            {
                                                CARET_AST = astFactory.create(LT(1));
                                                astFactory.makeASTRoot(currentAST, CARET_AST);
                                            }
											match(POINTER);
											break;
										}
										default:
										{
                                            // A dot counts as a selector only when an IDENT or '#'
                                            // follows it; otherwise the dot is left for the
                                            // caller.
                                            if ((LA(1) == DOT) && (LA(2) == IDENT || LA(2) == POUND))
                                            {
                                                {
                                                    DOT_AST = astFactory.create(LT(1));
                                                    astFactory.makeASTRoot(currentAST, DOT_AST);
                                                }
                                                match(DOT);
                                                identifier();
                                                if (0 == inputState.guessing)
                                                {
                                                    astFactory.addASTChild(currentAST, returnAST);
                                                }
                                            }
                                            else
                                            {
                                                // Any token that does not start a selector ends the
                                                // loop, and the tree built so far is the result.
                                                more = false;
                                            }
											break;
										}
										
									 }
								}
							} // ( ... )*
							variable_AST = currentAST.root;
							break;
						}
						default:
						{
							throw new NoViableAltException(LT(1), getFilename());
						}
					}
                    returnAST = variable_AST;
                }
				
				public void assignmentStatement() //throws RecognitionException
				{
					
					returnAST = null;
					ASTPair currentAST = new ASTPair();
					AST assignmentStatement_AST = null;
					AST v_AST = null;
					AST BECOMES_AST = null;
					
					// Three target forms are tried in order, each by a trial parse that also
					// requires ':=' after the target. Every form yields the same shape: ASSIGN as
					// root, with the target and the expression as its two children.
					bool synPredMatched289 = false;
					// The simple-variable form is tried only when the input starts with IDENT or
					// '#' and the second token is in tokenSet_4_.
					if (((LA(1)==IDENT || LA(1)==POUND) && (tokenSet_4_.member(LA(2)))))
					{
						int _m289 = mark();
						synPredMatched289 = true;
						inputState.guessing++;
						try {
                            {
                                simpleVariable();
                                match(ASSIGN);
                            }
						}
						catch (RecognitionException)
						{
							synPredMatched289 = false;
						}
						rewind(_m289);
						inputState.guessing--;
					}
					if ( synPredMatched289 )
					{
						simpleVariable();
						if (0 == inputState.guessing)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
                        {
                            // ASSIGN is made root over the target already added, and the
                            // expression follows as its second child, so "x := 1" gives ASSIGN(x,
                            // 1).
                            BECOMES_AST = astFactory.create(LT(1));
                            astFactory.makeASTRoot(currentAST, BECOMES_AST);
                        }
						match(ASSIGN);
						expression();
						if (0 == inputState.guessing)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
						assignmentStatement_AST = currentAST.root;
					}
					else
					{
						bool synPredMatched292 = false;
						// Second form: a target in the shape of a procedure call, recognised by
						// procedureStatement.
						if (((tokenSet_1_.member(LA(1))) && (tokenSet_2_.member(LA(2)))))
						{
							int _m292 = mark();
							synPredMatched292 = true;
							inputState.guessing++;
							try {
                                {
                                    procedureStatement();
                                    match(ASSIGN);
                                }
							}
							catch (RecognitionException)
							{
								synPredMatched292 = false;
							}
							rewind(_m292);
							inputState.guessing--;
						}
						if ( synPredMatched292 )
						{
							procedureStatement();
							if (0 == inputState.guessing)
							{
								astFactory.addASTChild(currentAST, returnAST);
							}
                            {
                                BECOMES_AST = astFactory.create(LT(1));
                                astFactory.makeASTRoot(currentAST, BECOMES_AST);
                            }
							match(ASSIGN);
							expression();
							if (0 == inputState.guessing)
							{
								astFactory.addASTChild(currentAST, returnAST);
							}
							assignmentStatement_AST = currentAST.root;
						}
						else
						{
							bool synPredMatched295 = false;
							// Third form: a full variable, including '@' and postfix selectors.
							if (((tokenSet_5_.member(LA(1))) && (tokenSet_2_.member(LA(2)))))
							{
								int _m295 = mark();
								synPredMatched295 = true;
								inputState.guessing++;
								try {
                                    {
                                        variable();
                                        match(ASSIGN);
                                    }
								}
								catch (RecognitionException)
								{
									synPredMatched295 = false;
								}
								rewind(_m295);
								inputState.guessing--;
							}
							if ( synPredMatched295 )
							{
								variable();
								if (0 == inputState.guessing)
								{
									astFactory.addASTChild(currentAST, returnAST);
								}
                                {
                                    BECOMES_AST = astFactory.create(LT(1));
                                    astFactory.makeASTRoot(currentAST, BECOMES_AST);
                                }
								match(ASSIGN);
								expression();
								if (0 == inputState.guessing)
								{
									astFactory.addASTChild(currentAST, returnAST);
								}
								assignmentStatement_AST = currentAST.root;
							}
							else
							{
								// When no form fits, the error names the first token, not the
								// point where a trial parse failed.
								throw new NoViableAltException(LT(1), getFilename());
							}
							
						}
						
					}
					
					returnAST = assignmentStatement_AST;
				}
				
				public void procedureStatement() //throws RecognitionException
				{
					
					returnAST = null;
					ASTPair currentAST = new ASTPair();
					AST procedureStatement_AST = null;
					AST inher_AST = null;
					AST v_AST = null;
					AST p_AST = null;
					AST vv_AST = null;
					AST pp_AST = null;
					AST ss_AST = null;
					AST ss2_AST = null;
					AST sp_AST = null;
					AST sp2_AST = null;
					AST vs_AST = null;
					AST vs2_AST = null;
					AST p1_AST = null;
					AST p2_AST = null;
					AST p22_AST = null;
					AST p3_AST = null;
					AST p33_AST = null;
					AST pp2_AST = null;
					AST pp3_AST = null;
					AST a_AST = null;
					Token  i = null;
					AST i_AST = null;

					// Seven alternatives are tried in order, each building a PROC_CALL node with
					// text "proc_call" whose children are the captured pieces. Parentheses and
					// dots are matched but dropped. Longer alternatives come before their prefixes
					// so the shorter ones cannot claim input first.
					bool synPredMatched301 = false;
					if ((LA(1)==INHERITED))
					{
						int _m301 = mark();
						synPredMatched301 = true;
						inputState.guessing++;
						try {
                            {
                                match(INHERITED);
                                procedureStatement();
                            }
						}
						catch (RecognitionException)
						{
							synPredMatched301 = false;
						}
						rewind(_m301);
						inputState.guessing--;
					}
					if ( synPredMatched301 )
					{
						i = LT(1);
						i_AST = astFactory.create(i);
						// The INHERITED node is built outside currentAST and placed directly as
						// the first child, giving PROC_CALL(INHERITED, call).
						match(INHERITED);
						procedureStatement();
						if (0 == inputState.guessing)
						{
							p_AST = returnAST;
						}
						if (0 == inputState.guessing)
						{
							procedureStatement_AST = currentAST.root;
                            // Whatever currentAST held is ignored; make builds a new PROC_CALL
                            // root and adds the captured subtrees as children in array order.
                            procedureStatement_AST =
                                astFactory.make( (new ASTArray(3)).add(astFactory.create(PROC_CALL,"proc_call")).add(i_AST).add(p_AST));
                            currentAST.root = procedureStatement_AST;
							if ( (null != procedureStatement_AST) && (null != procedureStatement_AST.getFirstChild()) )
								currentAST.child = procedureStatement_AST.getFirstChild();
							else
								currentAST.child = procedureStatement_AST;
							currentAST.advanceChildToEnd();
						}
						procedureStatement_AST = currentAST.root;
					}
					else
					{
						bool synPredMatched305 = false;
						// variable, '.', then a nested call; the trial parse checks the whole
						// chain before anything is consumed.
						if (((tokenSet_5_.member(LA(1))) && (tokenSet_6_.member(LA(2)))))
						{
							int _m305 = mark();
							synPredMatched305 = true;
							inputState.guessing++;
							try {
                                {
                                    variable();
                                    match(DOT);
                                    procedureStatement();
                                }
							}
							catch (RecognitionException)
							{
								synPredMatched305 = false;
							}
							rewind(_m305);
							inputState.guessing--;
						}
						if ( synPredMatched305 )
						{
							variable();
							if (0 == inputState.guessing)
							{
								v_AST = returnAST;
							}
							match(DOT);
							procedureStatement();
							if (0 == inputState.guessing)
							{
								p2_AST = returnAST;
							}
							if (0 == inputState.guessing)
							{
								procedureStatement_AST = currentAST.root;
                                procedureStatement_AST =
                                    astFactory.make( (new ASTArray(3)).add(astFactory.create(PROC_CALL,"proc_call")).add(v_AST).add(p2_AST));
                                currentAST.root = procedureStatement_AST;
								if ( (null != procedureStatement_AST) && (null != procedureStatement_AST.getFirstChild()) )
									currentAST.child = procedureStatement_AST.getFirstChild();
								else
									currentAST.child = procedureStatement_AST;
								currentAST.advanceChildToEnd();
							}
							procedureStatement_AST = currentAST.root;
						}
						else
						{
							bool synPredMatched308 = false;
							// Four alternatives share the prefix specialVariable '(' parameterList
							// ')'. They are tried as: dot and call; arrayArgs, dot and call;
							// arrayArgs alone; and the bare prefix last, since it is a prefix of
							// all the others.
							if (((tokenSet_7_.member(LA(1))) && (tokenSet_6_.member(LA(2)))))
							{
								int _m308 = mark();
								synPredMatched308 = true;
								inputState.guessing++;
								try {
                                    {
                                        specialVariable();
                                        match(LPAREN);
                                        parameterList();
                                        match(RPAREN);
                                        match(DOT);
                                        procedureStatement();
                                    }
								}
								catch (RecognitionException)
								{
									synPredMatched308 = false;
								}
								rewind(_m308);
								inputState.guessing--;
							}
							if ( synPredMatched308 )
							{
								specialVariable();
								if (0 == inputState.guessing)
								{
									vv_AST = returnAST;
								}
								match(LPAREN);
								parameterList();
								if (0 == inputState.guessing)
								{
									pp_AST = returnAST;
								}
								match(RPAREN);
								match(DOT);
								procedureStatement();
								if (0 == inputState.guessing)
								{
									ss_AST = returnAST;
								}
								if (0 == inputState.guessing)
								{
									procedureStatement_AST = currentAST.root;
                                    procedureStatement_AST =
                                        astFactory.make( (new ASTArray(4)).add(astFactory.create(PROC_CALL,"proc_call")).add(vv_AST).add(pp_AST).add(ss_AST));
                                    currentAST.root = procedureStatement_AST;
									if ( (null != procedureStatement_AST) && (null != procedureStatement_AST.getFirstChild()) )
										currentAST.child = procedureStatement_AST.getFirstChild();
									else
										currentAST.child = procedureStatement_AST;
									currentAST.advanceChildToEnd();
								}
								procedureStatement_AST = currentAST.root;
							}
							else
							{
								bool synPredMatched311 = false;
								if (((tokenSet_7_.member(LA(1))) && (tokenSet_6_.member(LA(2)))))
								{
									int _m311 = mark();
									synPredMatched311 = true;
									inputState.guessing++;
									try {
                                        {
                                            specialVariable();
                                            match(LPAREN);
                                            parameterList();
                                            match(RPAREN);
                                            arrayArgs();
                                            match(DOT);
                                            procedureStatement();
                                        }
									}
									catch (RecognitionException)
									{
										synPredMatched311 = false;
									}
									rewind(_m311);
									inputState.guessing--;
								}
								if ( synPredMatched311 )
								{
									specialVariable();
									if (0 == inputState.guessing)
									{
										sp_AST = returnAST;
									}
									match(LPAREN);
									parameterList();
									if (0 == inputState.guessing)
									{
										sp2_AST = returnAST;
									}
									match(RPAREN);
									arrayArgs();
									if (0 == inputState.guessing)
									{
										vs_AST = returnAST;
									}
									match(DOT);
									procedureStatement();
									if (0 == inputState.guessing)
									{
										vs2_AST = returnAST;
									}
									if (0 == inputState.guessing)
									{
										procedureStatement_AST = currentAST.root;
                                        procedureStatement_AST =
                                            astFactory.make( (new ASTArray(5)).add(astFactory.create(PROC_CALL,"proc_call")).add(sp_AST).add(sp2_AST).add(vs_AST).add(vs2_AST));
                                        currentAST.root = procedureStatement_AST;
										if ( (null != procedureStatement_AST) && (null != procedureStatement_AST.getFirstChild()) )
											currentAST.child = procedureStatement_AST.getFirstChild();
										else
											currentAST.child = procedureStatement_AST;
										currentAST.advanceChildToEnd();
									}
									procedureStatement_AST = currentAST.root;
								}
								else
								{
									bool synPredMatched314 = false;
									if (((tokenSet_7_.member(LA(1))) && (tokenSet_6_.member(LA(2)))))
									{
										int _m314 = mark();
										synPredMatched314 = true;
										inputState.guessing++;
										try {
                                            {
                                                specialVariable();
                                                match(LPAREN);
                                                parameterList();
                                                match(RPAREN);
                                                arrayArgs();
                                            }
										}
										catch (RecognitionException)
										{
											synPredMatched314 = false;
										}
										rewind(_m314);
										inputState.guessing--;
									}
									if ( synPredMatched314 )
									{
										specialVariable();
										if (0 == inputState.guessing)
										{
											p1_AST = returnAST;
										}
										match(LPAREN);
										parameterList();
										if (0 == inputState.guessing)
										{
											p22_AST = returnAST;
										}
										match(RPAREN);
										arrayArgs();
										if (0 == inputState.guessing)
										{
											p3_AST = returnAST;
										}
										if (0 == inputState.guessing)
										{
											procedureStatement_AST = currentAST.root;
                                            procedureStatement_AST =
                                                astFactory.make( (new ASTArray(4)).add(astFactory.create(PROC_CALL,"proc_call")).add(p1_AST).add(p22_AST).add(p3_AST));
                                            currentAST.root = procedureStatement_AST;
											if ( (null != procedureStatement_AST) && (null != procedureStatement_AST.getFirstChild()) )
												currentAST.child = procedureStatement_AST.getFirstChild();
											else
												currentAST.child = procedureStatement_AST;
											currentAST.advanceChildToEnd();
										}
										procedureStatement_AST = currentAST.root;
									}
									else
									{
										bool synPredMatched317 = false;
										if (((tokenSet_7_.member(LA(1))) && (tokenSet_6_.member(LA(2)))))
										{
											int _m317 = mark();
											synPredMatched317 = true;
											inputState.guessing++;
											try {
                                                {
                                                    specialVariable();
                                                    match(LPAREN);
                                                    parameterList();
                                                    match(RPAREN);
                                                }
											}
											catch (RecognitionException)
											{
												synPredMatched317 = false;
											}
											rewind(_m317);
											inputState.guessing--;
										}
										if ( synPredMatched317 )
										{
											specialVariable();
											if (0 == inputState.guessing)
											{
												pp2_AST = returnAST;
											}
											match(LPAREN);
											parameterList();
											if (0 == inputState.guessing)
											{
												pp3_AST = returnAST;
											}
											match(RPAREN);
											if (0 == inputState.guessing)
											{
												procedureStatement_AST = currentAST.root;
                                                procedureStatement_AST =
                                                    astFactory.make( (new ASTArray(3)).add(astFactory.create(PROC_CALL,"proc_call")).add(pp2_AST).add(pp3_AST));
                                                currentAST.root = procedureStatement_AST;
												if ( (null != procedureStatement_AST) && (null != procedureStatement_AST.getFirstChild()) )
													currentAST.child = procedureStatement_AST.getFirstChild();
												else
													currentAST.child = procedureStatement_AST;
												currentAST.advanceChildToEnd();
											}
											procedureStatement_AST = currentAST.root;
										}
										else if ((tokenSet_5_.member(LA(1))) && (tokenSet_8_.member(LA(2))))
										{
											variable();
											if (0 == inputState.guessing)
											{
												vv_AST = returnAST;
											}
											if (0 == inputState.guessing)
											{
												procedureStatement_AST = currentAST.root;
                                                procedureStatement_AST =
                                                    astFactory.make( (new ASTArray(2)).add(astFactory.create(PROC_CALL,"proc_call")).add(vv_AST));
                                                currentAST.root = procedureStatement_AST;
												if ( (null != procedureStatement_AST) && (null != procedureStatement_AST.getFirstChild()) )
													currentAST.child = procedureStatement_AST.getFirstChild();
												else
													currentAST.child = procedureStatement_AST;
												currentAST.advanceChildToEnd();
											}
											procedureStatement_AST = currentAST.root;
										}
										else
										{
											throw new NoViableAltException(LT(1), getFilename());
										}
										
									}
								}
							}
							
						}
					}
					returnAST = procedureStatement_AST;
				}
				
				public void gotoStatement() //throws RecognitionException
				{
					
					returnAST = null;
					ASTPair currentAST = new ASTPair();
					AST gotoStatement_AST = null;
					AST g_AST = null;
					AST l_AST = null;
					
                    {
                        AST tmp224_AST = null;
                        tmp224_AST = astFactory.create(LT(1));
                        // GOTO becomes the root and the label its only child, so GOTO followed by
                        // 10 gives GOTO(10).
                        astFactory.makeASTRoot(currentAST, tmp224_AST);
                    }
					match(GOTO);
					label();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					gotoStatement_AST = currentAST.root;
					returnAST = gotoStatement_AST;
				}
				
				public void raiseStatement() //throws RecognitionException
				{
					
					returnAST = null;
					ASTPair currentAST = new ASTPair();
					AST raiseStatement_AST = null;
					AST r_AST = null;
					AST s_AST = null;
					
					{
                        AST tmp225_AST = null;
                        tmp225_AST = astFactory.create(LT(1));
                        astFactory.makeASTRoot(currentAST, tmp225_AST);
                    }
					match(RAISE);
					// RAISE takes a whole statement as its child, not an expression, so what
					// follows may itself be labelled, structured or empty.
					statement();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					raiseStatement_AST = currentAST.root;
					returnAST = raiseStatement_AST;
				}
		}
		
