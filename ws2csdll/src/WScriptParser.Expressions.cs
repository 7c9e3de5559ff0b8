/*
 * Parses expressions, constants, sets, argument lists and a few statements on the ANTLR runtime,
 * reading tokens through LA, LT and match and building an AST as it goes. Rules hand results to
 * each other through the shared returnAST field: each rule clears it, builds its subtree in a
 * private ASTPair, and stores the result there just before returning. A caller must therefore read
 * returnAST right after a call, before it calls another rule. Precedence runs expression, then
 * simpleExpression, then term, then signedFactor, then factor, and operators are promoted to roots
 * so that chains of operators come out left-nested. While inputState.guessing is above zero, as
 * during the mark and rewind trials in factor, tokens are still matched but the guarded tree steps
 * are skipped. Unexpected lookahead raises NoViableAltException naming the current token and the
 * file.
 */
using antlr;
using antlr.collections;
using antlr.collections.impl;

public partial class WScriptParser : antlr.LLkParser
{
	/// <summary>
	/// Parses a RETURNSTATEMENT or ABORTSTATEMENT keyword with an optional parenthesised parameter
	/// list. The list is taken only when the next token is LPAREN. It is left out only when the
	/// next token can end a statement here (EOF, SEMI, END, EXCEPT, ELSE or UNTIL), and any other
	/// token throws.
	/// </summary>
	public void returnStatement()		{
		// Cleared first so that if a match below throws, the caller sees no subtree rather than
		// one left over from an earlier rule.
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST returnStatement_AST = null;
		AST tmp81_AST = null;
		AST tmp84_AST = null;
		AST tmp86_AST = null;
		AST tmp87_AST = null;
		
		switch ( LA(1) )
		{
		case RETURNSTATEMENT:
		{
			tmp81_AST = astFactory.create(LT(1));
			astFactory.addASTChild(currentAST, tmp81_AST);
			match(RETURNSTATEMENT);
			{
			switch ( LA(1) )
			{
			case LPAREN:
			{
				tmp84_AST = astFactory.create(LT(1));
				astFactory.addASTChild(currentAST, tmp84_AST);
				match(LPAREN);
				parameterList();
				// Pattern used throughout: the subrule leaves its tree in returnAST, and that tree
				// is attached only outside predicate trials, when guessing is zero.
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				tmp86_AST = astFactory.create(LT(1));
				astFactory.addASTChild(currentAST, tmp86_AST);
				match(RPAREN);
				break;
			}
			case EOF:
			case SEMI:
			case END:
			case EXCEPT:
			case ELSE:
			case UNTIL:
			{
				break;
			}
			default:
			{
				throw new NoViableAltException(LT(1), getFilename());
			}
			 }
			}
			if ( 0==inputState.guessing )
			{
				returnStatement_AST = currentAST.root;
				// Once the whole statement is matched, make rebuilds the result from a one-element
				// array, which is a fresh node created from the keyword token. The parenthesis and
				// argument nodes gathered above are not part of that result, so return(x) and
				// return both come back as a single keyword node.
				returnStatement_AST = astFactory.make( (new ASTArray(1)).add(astFactory.create(tmp81_AST)));
				// Resets currentAST around the rebuilt tree. Root becomes the new tree and child
				// moves to its last child, so any later addition would be appended after the
				// existing children.
				currentAST.root = returnStatement_AST;
				if ( (null != returnStatement_AST) &&
					(null != returnStatement_AST.getFirstChild()) )
					currentAST.child = returnStatement_AST.getFirstChild();
				else
					currentAST.child = returnStatement_AST;
				currentAST.advanceChildToEnd();
			}
			returnStatement_AST = currentAST.root;
			break;
		}
		// Same shape as the RETURNSTATEMENT branch, rebuilt around the ABORTSTATEMENT keyword
		// node; the tmp84 and tmp86 locals are shared with that branch.
		case ABORTSTATEMENT:
		{
			tmp87_AST = astFactory.create(LT(1));
			astFactory.addASTChild(currentAST, tmp87_AST);
			match(ABORTSTATEMENT);
			{
			switch ( LA(1) )
			{
			case LPAREN:
			{
				tmp84_AST = astFactory.create(LT(1));
				astFactory.addASTChild(currentAST, tmp84_AST);
				match(LPAREN);
				parameterList();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				tmp86_AST = astFactory.create(LT(1));
				astFactory.addASTChild(currentAST, tmp86_AST);
				match(RPAREN);
				break;
			}
			case EOF:
			case SEMI:
			case END:
			case EXCEPT:
			case ELSE:
			case UNTIL:
			{
				break;
			}
			default:
			{
				throw new NoViableAltException(LT(1), getFilename());
			}
			 }
			}
			if ( 0==inputState.guessing )
			{
				returnStatement_AST = currentAST.root;
				returnStatement_AST = astFactory.make( (new ASTArray(1)).add(astFactory.create(tmp87_AST)));
				currentAST.root = returnStatement_AST;
				if ( (null != returnStatement_AST) &&
					(null != returnStatement_AST.getFirstChild()) )
					currentAST.child = returnStatement_AST.getFirstChild();
				else
					currentAST.child = returnStatement_AST;
				currentAST.advanceChildToEnd();
			}
			returnStatement_AST = currentAST.root;
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		}
		returnAST = returnStatement_AST;
	}
	
	/// <summary>
	/// Consumes no tokens. Outside a predicate trial it returns one EMPTYSTATEMENT node whose text
	/// is emptystatement; inside a trial it returns null.
	/// </summary>
	public void emptyStatement()
{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST emptyStatement_AST = null;
		
		if ( 0==inputState.guessing )
		{
			emptyStatement_AST = currentAST.root;
			emptyStatement_AST = astFactory.make( (new ASTArray(1)).add(astFactory.create(EMPTYSTATEMENT,"emptystatement")));
			currentAST.root = emptyStatement_AST;
			if ( (null != emptyStatement_AST) &&
				(null != emptyStatement_AST.getFirstChild()) )
				currentAST.child = emptyStatement_AST.getFirstChild();
			else
				currentAST.child = emptyStatement_AST;
			currentAST.advanceChildToEnd();
		}
		returnAST = emptyStatement_AST;
	}
	
	/// <summary>
	/// Passes identifier's tree through; as the only child added to an empty ASTPair, it becomes
	/// the root.
	/// </summary>
	public void simpleVariable()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST simpleVariable_AST = null;
		
		identifier();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(currentAST, returnAST);
		}
		simpleVariable_AST = currentAST.root;
		returnAST = simpleVariable_AST;
	}
	
	/// <summary>
	/// Top precedence level: simpleExpressions joined by relational operators or IN, followed by at
	/// most one AS type-name suffix.
	/// </summary>
	public void expression()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST expression_AST = null;
		
		simpleExpression();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(currentAST, returnAST);
		}
		{ // ( ... )*
			for (;;)
			{
				// Relies on the token constants from EQUAL to IN forming a contiguous range that
				// holds the seven operators below. LA(2) must also be able to start an operand
				// (tokenSet_9_); otherwise the loop stops and leaves the operator for the caller,
				// which is why EQUAL also appears in the follow list further down.
				if ((LA(1) >= EQUAL && LA(1) <= IN) && (tokenSet_9_.member(LA(2))))
				{
					AST tmp95_AST = null;
					AST tmp96_AST = null;
					AST tmp97_AST = null;
					AST tmp98_AST = null;
					AST tmp99_AST = null;
					AST tmp100_AST = null;
					AST tmp101_AST = null;
					switch ( LA(1) )
					{
					case EQUAL:
					{
						tmp95_AST = astFactory.create(LT(1));
						// makeASTRoot lifts the operator above everything built so far, so a = b
						// <> c nests as NOT_EQUAL(EQUAL(a, b), c).
						astFactory.makeASTRoot(currentAST, tmp95_AST);
						match(EQUAL);
						break;
					}
					case NOT_EQUAL:
					{
						tmp96_AST = astFactory.create(LT(1));
						astFactory.makeASTRoot(currentAST, tmp96_AST);
						match(NOT_EQUAL);
						break;
					}
					case LESST:
					{
						tmp97_AST = astFactory.create(LT(1));
						astFactory.makeASTRoot(currentAST, tmp97_AST);
						match(LESST);
						break;
					}
					case LE:
					{
						tmp98_AST = astFactory.create(LT(1));
						astFactory.makeASTRoot(currentAST, tmp98_AST);
						match(LE);
						break;
					}
					case GE:
					{
						tmp99_AST = astFactory.create(LT(1));
						astFactory.makeASTRoot(currentAST, tmp99_AST);
						match(GE);
						break;
					}
					case GT:
					{
						tmp100_AST = astFactory.create(LT(1));
						astFactory.makeASTRoot(currentAST, tmp100_AST);
						match(GT);
						break;
					}
					case IN:
					{
						tmp101_AST = astFactory.create(LT(1));
						astFactory.makeASTRoot(currentAST, tmp101_AST);
						match(IN);
						break;
					}
					default:
					{
						throw new NoViableAltException(LT(1), getFilename());
					}
					}
					simpleExpression();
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
		{
			// Only one AS is taken, and it becomes the root over the whole relational chain, so a
			// = b as T yields AS(EQUAL(a, b), T).
			switch ( LA(1) )
			{
			case AS:
			{
				AST tmp102_AST = null;
				tmp102_AST = astFactory.create(LT(1));
				astFactory.makeASTRoot(currentAST, tmp102_AST);
				match(AS);
				identifier();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				break;
			}
			// Tokens that may legally follow an expression; seeing one ends the expression without
			// an AS. Any other token throws here rather than at the caller.
			case EOF:
			case SEMI:
			case COLON:
			case COMMA:
			case RBRACK:
			case RBRACK2:
			case RPAREN:
			case EQUAL:
			case DOTDOT:
			case END:
			case EXCEPT:
			case THEN:
			case ELSE:
			case OF:
			case DO:
			case UNTIL:
			case TO:
			case DOWNTO:
			case READ:
			case WRITE:
			{
				break;
			}
			default:
			{
				throw new NoViableAltException(LT(1), getFilename());
			}
			}
		}
		expression_AST = currentAST.root;
		returnAST = expression_AST;
	}
	
	/// <summary>
	/// Accepts either a plain identifier, starting with IDENT or POUND, or a parenthesised
	/// expression.
	/// </summary>
	public void variableIdentifier()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST variableIdentifier_AST = null;
		
		switch ( LA(1) )
		{
		case IDENT:
		case POUND:
		{
			identifier();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			variableIdentifier_AST = currentAST.root;
			break;
		}
		case LPAREN:
		{
			AST tmp103_AST = null;
			tmp103_AST = astFactory.create(LT(1));
			// The LPAREN node becomes the root with the expression as its only child. The closing
			// RPAREN is matched but not kept, so (x) yields LPAREN(x).
			astFactory.makeASTRoot(currentAST, tmp103_AST);
			match(LPAREN);
			expression();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			match(RPAREN);
			variableIdentifier_AST = currentAST.root;
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		}
		returnAST = variableIdentifier_AST;
	}

	/// <summary>
	/// Additive level: terms joined by PLUS, MINUS or OR, left-nested in the same way as in
	/// expression, so a - b - c yields MINUS(MINUS(a, b), c).
	/// </summary>
	public void simpleExpression()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST simpleExpression_AST = null;
		
		term();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(currentAST, returnAST);
		}
		{ // ( ... )*
			for (;;)
			{
				// This range test assumes PLUS through OR are consecutive token numbers; the
				// switch below rejects any other value that falls inside the range.
				if ((LA(1) >= PLUS && LA(1) <= OR))
				{
					AST tmp104_AST = null;
					AST tmp105_AST = null;
					AST tmp106_AST = null;
					switch ( LA(1) )
					{
					case PLUS:
					{
						tmp104_AST = astFactory.create(LT(1));
						astFactory.makeASTRoot(currentAST, tmp104_AST);
						match(PLUS);
						break;
					}
					case MINUS:
					{
						tmp105_AST = astFactory.create(LT(1));
						astFactory.makeASTRoot(currentAST, tmp105_AST);
						match(MINUS);
						break;
					}
					case OR:
					{
						tmp106_AST = astFactory.create(LT(1));
						astFactory.makeASTRoot(currentAST, tmp106_AST);
						match(OR);
						break;
					}
					default:
					{
						throw new NoViableAltException(LT(1), getFilename());
					}
					}
					term();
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
		simpleExpression_AST = currentAST.root;
		returnAST = simpleExpression_AST;
	}
	
	/// <summary>
	/// Multiplicative level: signedFactors joined by STAR, SLASH, DIV, MOD or AND. These bind
	/// tighter than simpleExpression's operators, so a + b * c yields PLUS(a, STAR(b, c)).
	/// </summary>
	public void term()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST term_AST = null;
		
		signedFactor();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(currentAST, returnAST);
		}
		{ // ( ... )*
			for (;;)
			{
				if ((LA(1) >= STAR && LA(1) <= AND))
				{
					AST tmp107_AST = null;
					AST tmp108_AST = null;
					AST tmp109_AST = null;
					AST tmp110_AST = null;
					AST tmp111_AST = null;
					switch ( LA(1) )
					{
					case STAR:
					{
						tmp107_AST = astFactory.create(LT(1));
						astFactory.makeASTRoot(currentAST, tmp107_AST);
						match(STAR);
						break;
					}
					case SLASH:
					{
						tmp108_AST = astFactory.create(LT(1));
						astFactory.makeASTRoot(currentAST, tmp108_AST);
						match(SLASH);
						break;
					}
					case DIV:
					{
						tmp109_AST = astFactory.create(LT(1));
						astFactory.makeASTRoot(currentAST, tmp109_AST);
						match(DIV);
						break;
					}
					case MOD:
					{
						tmp110_AST = astFactory.create(LT(1));
						astFactory.makeASTRoot(currentAST, tmp110_AST);
						match(MOD);
						break;
					}
					case AND:
					{
						tmp111_AST = astFactory.create(LT(1));
						astFactory.makeASTRoot(currentAST, tmp111_AST);
						match(AND);
						break;
					}
					default:
					{
						throw new NoViableAltException(LT(1), getFilename());
					}
					}
					signedFactor();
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
		term_AST = currentAST.root;
		returnAST = term_AST;
	}
	
	/// <summary>
	/// A factor with at most one leading sign; a sign becomes an imaginary UPLUS or UMINUS node
	/// placed over the factor.
	/// </summary>
	public void signedFactor()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST signedFactor_AST = null;
		AST f_AST = null;
		AST g_AST = null;
		
		switch ( LA(1) )
		{
		case IDENT:
		case AT:
		case LBRACK:
		case LBRACK2:
		case NIL:
		case INHERITED:
		case NUM_INT:
		case NUM_REAL:
		case CHR:
		case POUND:
		case STRING_LITERAL:
		case CHAR:
		case BOOL:
		case INTEGER:
		case REAL:
		case STRING:
		case NOT:
		case LPAREN:
		{
			factor();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			signedFactor_AST = currentAST.root;
			break;
		}
		case PLUS:
		{
			AST tmp118_AST = null;
			// The PLUS token is matched, but no node made from it is attached. The result is
			// rebuilt from UPLUS and the factor's tree in f_AST, so +x yields UPLUS(x).
			tmp118_AST = astFactory.create(LT(1));
			match(PLUS);
			factor();
			if (0 == inputState.guessing)
			{
				f_AST = returnAST;
			}
			if ( 0==inputState.guessing )
			{
				signedFactor_AST = currentAST.root;
				// make treats the first array entry as the root and the remaining entries as its
				// children.
				signedFactor_AST = astFactory.make( (new ASTArray(2)).add(astFactory.create(UPLUS)).add(f_AST));
				currentAST.root = signedFactor_AST;
				if ( (null != signedFactor_AST) &&
					(null != signedFactor_AST.getFirstChild()) )
					currentAST.child = signedFactor_AST.getFirstChild();
				else
					currentAST.child = signedFactor_AST;
				currentAST.advanceChildToEnd();
			}
			break;
		}
		case MINUS:
		{
			AST tmp120_AST = null;
			tmp120_AST = astFactory.create(LT(1));
			match(MINUS);
			factor();
			if (0 == inputState.guessing)
			{
				g_AST = returnAST;
			}
			if ( 0==inputState.guessing )
			{
				signedFactor_AST = currentAST.root;
				// Same rebuild with UMINUS, so -x yields UMINUS(x).
				signedFactor_AST = astFactory.make( (new ASTArray(2)).add(astFactory.create(UMINUS)).add(g_AST));
				currentAST.root = signedFactor_AST;
				if ( (null != signedFactor_AST) &&
					(null != signedFactor_AST.getFirstChild()) )
					currentAST.child = signedFactor_AST.getFirstChild();
				else
					currentAST.child = signedFactor_AST;
				currentAST.advanceChildToEnd();
			}
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		}
		returnAST = signedFactor_AST;
	}
	
	/// <summary>
	/// Lowest level. It parses a set or a NOT-prefixed factor, or, using two tokens of lookahead
	/// and two trial parses, a procedure call, a variable, a parenthesised expression or an
	/// unsigned constant.
	/// </summary>
	public void factor()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST factor_AST = null;
		
		switch ( LA(1) )
		{
		case LBRACK:
		case LBRACK2:
		{
			set();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			factor_AST = currentAST.root;
			break;
		}
		case NOT:
		{
			AST tmp121_AST = null;
			tmp121_AST = astFactory.create(LT(1));
			// NOT becomes the root over a recursively parsed factor, so not not x yields
			// NOT(NOT(x)).
			astFactory.makeASTRoot(currentAST, tmp121_AST);
			match(NOT);
			factor();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			factor_AST = currentAST.root;
			break;
		}
		default:
			bool synPredMatched67 = false;
			// Trial parse: if the input starts like a variable followed by DOT, it is parsed as a
			// procedureStatement. mark and rewind put the token stream back whatever the outcome.
			// Raising guessing makes the nested rules skip their guarded tree steps.
			if (((tokenSet_1_.member(LA(1))) && (tokenSet_10_.member(LA(2)))))
			{
				int _m67 = mark();
				synPredMatched67 = true;
				inputState.guessing++;
				try {
					{
						variable();
						match(DOT);
					}
				}
				catch (RecognitionException)
				{
					// A failed trial only clears the flag; the exception does not reach the
					// caller.
					synPredMatched67 = false;
				}
				rewind(_m67);
				inputState.guessing--;
			}
			if ( synPredMatched67 )
			{
				procedureStatement();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				factor_AST = currentAST.root;
			}
			else
			{
				// Second trial, reached only when the first one fails: a specialVariable followed
				// by LPAREN also counts as a procedureStatement.
				bool synPredMatched70 = false;
				if (((tokenSet_1_.member(LA(1))) && (tokenSet_10_.member(LA(2)))))
				{
					int _m70 = mark();
					synPredMatched70 = true;
					inputState.guessing++;
					try {
						{
							specialVariable();
							match(LPAREN);
						}
					}
					catch (RecognitionException)
					{
						synPredMatched70 = false;
					}
					rewind(_m70);
					inputState.guessing--;
				}
				if ( synPredMatched70 )
				{
					procedureStatement();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					factor_AST = currentAST.root;
				}
				else if ((tokenSet_5_.member(LA(1))) && (tokenSet_10_.member(LA(2)))) {
					variable();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					factor_AST = currentAST.root;
				}
				else if ((LA(1) == LPAREN) && (tokenSet_9_.member(LA(2)))) {
					// The parentheses are matched but not kept, so (a + b) yields just PLUS(a, b).
					match(LPAREN);
					expression();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					match(RPAREN);
					factor_AST = currentAST.root;
				}
				else if ((tokenSet_11_.member(LA(1))) && (tokenSet_12_.member(LA(2)))) {
					unsignedConstant();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					factor_AST = currentAST.root;
				}
				else
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				}break;
		}
		returnAST = factor_AST;
	}
	
	/// <summary>
	/// Like signedFactor but restricted to constants. +5 yields UPLUS(5), -5 yields UMINUS(5), and
	/// an unsigned constant passes through as it is. Identifiers and other expressions fall to the
	/// default branch and throw.
	/// </summary>
	public void signedConstant()
 {
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST signedConstant_AST = null;
		AST s_AST = null;
		AST t_AST = null;
		
		switch ( LA(1) )
		{
		case PLUS:
		{
			AST tmp126_AST = null;
			tmp126_AST = astFactory.create(LT(1));
			match(PLUS);
			unsignedConstant();
			if (0 == inputState.guessing)
			{
				s_AST = returnAST;
			}
			if ( 0==inputState.guessing )
			{
				signedConstant_AST = currentAST.root;
				signedConstant_AST = astFactory.make( (new ASTArray(2)).add(astFactory.create(UPLUS)).add(s_AST));
				currentAST.root = signedConstant_AST;
				if ( (null != signedConstant_AST) &&
					(null != signedConstant_AST.getFirstChild()) )
					currentAST.child = signedConstant_AST.getFirstChild();
				else
					currentAST.child = signedConstant_AST;
				currentAST.advanceChildToEnd();
			}
			break;
		}
		case MINUS:
		{
			AST tmp128_AST = null;
			tmp128_AST = astFactory.create(LT(1));
			match(MINUS);
			unsignedConstant();
			if (0 == inputState.guessing)
			{
				t_AST = returnAST;
			}
			if ( 0==inputState.guessing )
			{
				signedConstant_AST = currentAST.root;
				signedConstant_AST = astFactory.make( (new ASTArray(2)).add(astFactory.create(UMINUS)).add(t_AST));
				currentAST.root = signedConstant_AST;
				if ( (null != signedConstant_AST) &&
					(null != signedConstant_AST.getFirstChild()) )
					currentAST.child = signedConstant_AST.getFirstChild();
				else
					currentAST.child = signedConstant_AST;
				currentAST.advanceChildToEnd();
			}
			break;
		}
		case NIL:
		case NUM_INT:
		case NUM_REAL:
		case CHR:
		case POUND:
		case STRING_LITERAL:
		{
			unsignedConstant();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			signedConstant_AST = currentAST.root;
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		}
		returnAST = signedConstant_AST;
	}
	
	/// <summary>
	/// Dispatches on the first token alone. Numbers, CHR calls, POUND constants and string literals
	/// go to their own rules, and NIL becomes a single node.
	/// </summary>
	public void unsignedConstant()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST unsignedConstant_AST = null;
		
		switch ( LA(1) )
		{
		case NUM_INT:
		case NUM_REAL:
		{
			unsignedNumber();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			unsignedConstant_AST = currentAST.root;
			break;
		}
		case CHR:
		{
			constantChr();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			unsignedConstant_AST = currentAST.root;
			break;
		}
		case POUND:
		{
			wsConstant();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			unsignedConstant_AST = currentAST.root;
			break;
		}
		case STRING_LITERAL:
		{
			string_lit();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			unsignedConstant_AST = currentAST.root;
			break;
		}
		case NIL:
		{
			AST tmp133_AST = null;
			tmp133_AST = astFactory.create(LT(1));
			astFactory.addASTChild(currentAST, tmp133_AST);
			match(NIL);
			unsignedConstant_AST = currentAST.root;
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		}
		returnAST = unsignedConstant_AST;
	}
	
	/// <summary>
	/// Chooses between a variable and a type name using the first two tokens. When both token-set
	/// tests would pass, variable wins because it is tested first.
	/// </summary>
	public void specialVariable()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST specialVariable_AST = null;
		
		if ((tokenSet_5_.member(LA(1))) && (tokenSet_6_.member(LA(2)))) {
			variable();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			specialVariable_AST = currentAST.root;
		}
		else if ((tokenSet_13_.member(LA(1))) && (tokenSet_14_.member(LA(2)))) {
			typeIdentifier();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			specialVariable_AST = currentAST.root;
		}
		else
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		
		returnAST = specialVariable_AST;
	}
	
	/// <summary>
	/// Parses a bracketed element list in either bracket style. Each opener must be closed by its
	/// own matching bracket, or match throws.
	/// </summary>
	public void set()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST set_AST = null;
		
		switch ( LA(1) )
		{
		case LBRACK:
		{
			AST tmp134_AST = null;
			tmp134_AST = astFactory.create(LT(1));
			astFactory.makeASTRoot(currentAST, tmp134_AST);
			match(LBRACK);
			elementList();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			match(RBRACK);
			if ( 0==inputState.guessing )
			{
				set_AST = currentAST.root;
				// Retypes the bracket root to SET so both bracket styles give the same node type;
				// [1, 2] yields SET(1, 2), and the closing bracket is not kept.
				set_AST.setType(SET);
			}
			set_AST = currentAST.root;
			break;
		}
		case LBRACK2:
		{
			AST tmp136_AST = null;
			tmp136_AST = astFactory.create(LT(1));
			astFactory.makeASTRoot(currentAST, tmp136_AST);
			match(LBRACK2);
			elementList();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			match(RBRACK2);
			if ( 0==inputState.guessing )
			{
				set_AST = currentAST.root;
				set_AST.setType(SET);
			}
			set_AST = currentAST.root;
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		}
		returnAST = set_AST;
	}
	
	/// <summary>
	/// Sends NUM_INT to unsignedInteger and NUM_REAL to unsignedReal, and passes the tree through.
	/// </summary>
	public void unsignedNumber()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST unsignedNumber_AST = null;
		
		switch ( LA(1) )
		{
		case NUM_INT:
		{
			unsignedInteger();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			unsignedNumber_AST = currentAST.root;
			break;
		}
		case NUM_REAL:
		{
			unsignedReal();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			unsignedNumber_AST = currentAST.root;
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		}
		returnAST = unsignedNumber_AST;
	}
	
	/// <summary>
	/// Parses CHR ( simpleExpression ) with CHR as the root and the parentheses dropped, so chr(65)
	/// yields CHR(65). Only a simpleExpression is allowed inside, so a relational operator there
	/// fails when RPAREN is matched.
	/// </summary>
	public void constantChr()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST constantChr_AST = null;
		AST tmp138_AST = null;
		
		tmp138_AST = astFactory.create(LT(1));
		astFactory.makeASTRoot(currentAST, tmp138_AST);
		match(CHR);
		match(LPAREN);
		simpleExpression();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(currentAST, returnAST);
		}
		match(RPAREN);
		constantChr_AST = currentAST.root;
		returnAST = constantChr_AST;
	}
	
	/// <summary>
	/// One STRING_LITERAL token, returned as a single node.
	/// </summary>
	public void string_lit()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST string_lit_AST = null;
		AST tmp140_AST = null;
		
		tmp140_AST = astFactory.create(LT(1));
		astFactory.addASTChild(currentAST, tmp140_AST);
		match(STRING_LITERAL);
		string_lit_AST = currentAST.root;
		returnAST = string_lit_AST;
	}
	
	/// <summary>
	/// Zero or more comma-separated elements. A closing bracket right away gives an empty list and
	/// a null tree, so [] yields a SET node with no element children.
	/// </summary>
	public void elementList()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST elementList_AST = null;
		
		switch ( LA(1) )
		{
		case IDENT:
		case AT:
		case LBRACK:
		case LBRACK2:
		case NIL:
		case INHERITED:
		case NUM_INT:
		case NUM_REAL:
		case CHR:
		case POUND:
		case STRING_LITERAL:
		case CHAR:
		case BOOL:
		case INTEGER:
		case REAL:
		case STRING:
		case NOT:
		case PLUS:
		case MINUS:
		case LPAREN:
		{
			element();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			{ // ( ... )*
				for (;;)
				{
					if ((LA(1) == COMMA))
					{
						match(COMMA);
						element();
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
			// With no root made here, currentAST.root is the first element and the other elements
			// are chained after it as siblings; set attaches that whole chain under its bracket.
			elementList_AST = currentAST.root;
			break;
		}
		case RBRACK2:
		case RBRACK:
		{
			elementList_AST = currentAST.root;
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		}
		returnAST = elementList_AST;
	}
	
	public void element()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST element_AST = null;
		
		expression();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(currentAST, returnAST);
		}
		{
			switch ( LA(1) )
			{
			// DOTDOT becomes the root over both bounds, so 1..5 yields DOTDOT(1, 5); without it,
			// the element is the bare expression.
			case DOTDOT:
			{
				AST tmp143_AST = null;
				tmp143_AST = astFactory.create(LT(1));
				astFactory.makeASTRoot(currentAST, tmp143_AST);
				match(DOTDOT);
				expression();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				break;
			}
			case RBRACK2:
			case RBRACK:
			case COMMA:
			{
				break;
			}
			default:
			{
				throw new NoViableAltException(LT(1), getFilename());
			}
			}
		}
		element_AST = currentAST.root;
		returnAST = element_AST;
	}
	
	/// <summary>
	/// Collects comma-separated actual parameters and wraps them under an imaginary ARGLIST node
	/// whose text is arglist.
	/// </summary>
	public void parameterList()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST parameterList_AST = null;
		
		switch ( LA(1) )
		{
		case IDENT:
		case AT:
		case LBRACK:
		case LBRACK2:
		case NIL:
		case INHERITED:
		case NUM_INT:
		case NUM_REAL:
		case CHR:
		case POUND:
		case STRING_LITERAL:
		case CHAR:
		case BOOL:
		case INTEGER:
		case REAL:
		case STRING:
		case NOT:
		case PLUS:
		case MINUS:
		case LPAREN:
		{
			actualParameter();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			break;
		}
		// The first parameter may be absent. On RPAREN the list is empty; on COMMA parsing goes
		// straight to the loop, so (, a) gives one parameter.
		case RPAREN:
		case COMMA:
		{
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		}
		{ // ( ... )*
			for (;;)
			{
				if ((LA(1) == COMMA))
				{
					match(COMMA);
					actualParameter();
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
		if ( 0==inputState.guessing )
		{
			parameterList_AST = currentAST.root;
			// At this point currentAST.root is the first parameter, with the rest chained as its
			// siblings, so f(a, b) becomes ARGLIST(a, b).
			parameterList_AST = astFactory.make( (new ASTArray(2)).add(astFactory.create(ARGLIST,"arglist")).add(parameterList_AST));
			currentAST.root = parameterList_AST;
			if ( (null != parameterList_AST) &&
				(null != parameterList_AST.getFirstChild()) )
				currentAST.child = parameterList_AST.getFirstChild();
			else
				currentAST.child = parameterList_AST;
			currentAST.advanceChildToEnd();
		}
		parameterList_AST = currentAST.root;
		returnAST = parameterList_AST;
	}
	
	/// <summary>
	/// Parses one or more comma-separated index expressions inside either bracket style. Unlike
	/// set, the opening bracket becomes the root and keeps its own token type, so [i, j] yields
	/// LBRACK(i, j); the closing bracket is not kept.
	/// </summary>
	public void arrayArgs()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST arrayArgs_AST = null;
		
		switch ( LA(1) )
		{
		case LBRACK:
		{
			AST tmp147_AST = null;
			tmp147_AST = astFactory.create(LT(1));
			astFactory.makeASTRoot(currentAST, tmp147_AST);
			match(LBRACK);
			expression();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			{ // ( ... )*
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
			match(RBRACK);
			arrayArgs_AST = currentAST.root;
			break;
		}
		case LBRACK2:
		{
			AST tmp150_AST = null;
			tmp150_AST = astFactory.create(LT(1));
			astFactory.makeASTRoot(currentAST, tmp150_AST);
			match(LBRACK2);
			expression();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			{ // ( ... )*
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
			arrayArgs_AST = currentAST.root;
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		}
		returnAST = arrayArgs_AST;
	}
	
	/// <summary>
	/// A type name: either a user identifier or one of the built-in type keywords CHAR, BOOL,
	/// INTEGER, REAL or STRING, each kept as a single node.
	/// </summary>
	public void typeIdentifier()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST typeIdentifier_AST = null;
		AST tmp154_AST = null;
		AST tmp155_AST = null;
		AST tmp156_AST = null;
		AST tmp157_AST = null;
		AST tmp158_AST = null;
		
		switch ( LA(1) )
		{
		case IDENT:
		case POUND:
		{
			identifier();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			typeIdentifier_AST = currentAST.root;
			break;
		}
		case CHAR:
		{
			tmp154_AST = astFactory.create(LT(1));
			astFactory.addASTChild(currentAST, tmp154_AST);
			match(CHAR);
			typeIdentifier_AST = currentAST.root;
			break;
		}
		case BOOL:
		{
			tmp155_AST = astFactory.create(LT(1));
			astFactory.addASTChild(currentAST, tmp155_AST);
			match(BOOL);
			typeIdentifier_AST = currentAST.root;
			break;
		}
		case INTEGER:
		{
			tmp156_AST = astFactory.create(LT(1));
			astFactory.addASTChild(currentAST, tmp156_AST);
			match(INTEGER);
			typeIdentifier_AST = currentAST.root;
			break;
		}
		case REAL:
		{
			tmp157_AST = astFactory.create(LT(1));
			astFactory.addASTChild(currentAST, tmp157_AST);
			match(REAL);
			typeIdentifier_AST = currentAST.root;
			break;
		}
		case STRING:
		{
			tmp158_AST = astFactory.create(LT(1));
			astFactory.addASTChild(currentAST, tmp158_AST);
			match(STRING);
			typeIdentifier_AST = currentAST.root;
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		}
		returnAST = typeIdentifier_AST;
	}
	
	/// <summary>
	/// An actual parameter is a full expression, so a comparison or an AS suffix can appear as an
	/// argument.
	/// </summary>
	public void actualParameter()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST actualParameter_AST = null;
		
		expression();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(currentAST, returnAST);
		}
		actualParameter_AST = currentAST.root;
		returnAST = actualParameter_AST;
	}
	
	/// <summary>
	/// Consumes nothing and leaves returnAST null.
	/// </summary>
	public void empty()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST empty_AST = null;
		empty_AST = currentAST.root;
		returnAST = empty_AST;
	}
	
	/// <summary>
	/// TRY_LIT becomes the root with four children in order: the protected statements, the EXCEPT
	/// node, the handler statements and the END node. Keeping EXCEPT and END as children marks
	/// where the protected block ends and the handler block begins.
	/// </summary>
	public void tryExceptStatement()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST tryExceptStatement_AST = null;
		AST tmp161_AST = null;
		AST tmp165_AST = null;
		AST tmp167_AST = null;
		
		tmp161_AST = astFactory.create(LT(1));
		astFactory.makeASTRoot(currentAST, tmp161_AST);
		match(TRY_LIT);
		statements();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(currentAST, returnAST);
		}
		tmp165_AST = astFactory.create(LT(1));
		astFactory.addASTChild(currentAST, tmp165_AST);
		match(EXCEPT);
		statements();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(currentAST, returnAST);
		}
		tmp167_AST = astFactory.create(LT(1));
		astFactory.addASTChild(currentAST, tmp167_AST);
		match(END);
		tryExceptStatement_AST = currentAST.root;
		returnAST = tryExceptStatement_AST;
	}
	
	/// <summary>
	/// Chooses ifStatement on IF or caseStatement on CASE and returns that rule's tree unchanged.
	/// </summary>
	public void conditionalStatement()		{
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST conditionalStatement_AST = null;
		
		switch ( LA(1) )
		{
		case IF:
		{
			ifStatement();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			conditionalStatement_AST = currentAST.root;
			break;
		}
		case CASE:
		{
			caseStatement();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			conditionalStatement_AST = currentAST.root;
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		}
		returnAST = conditionalStatement_AST;
	}
}
