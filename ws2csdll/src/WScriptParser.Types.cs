/*
 * Parses class bodies, type expressions, function and procedure headers, records, arrays, sets and
 * subranges by recursive descent with up to two tokens of lookahead, building a syntax tree as it
 * goes. Each rule method starts an empty ASTPair, consumes tokens with LT, LA and match, attaches
 * the trees of the rules it calls, and leaves its own tree in the shared returnAST field. A caller
 * must read returnAST right after each call, because the next rule call clears and overwrites it.
 * Alternatives are chosen by testing LA(1) and LA(2) against token types or precomputed token
 * sets, and NoViableAltException is thrown when nothing fits. While inputState.guessing is
 * nonzero, as during the trial parse in classType, subrule trees are not attached and tree
 * rewrites are skipped. Several rules wrap their children under an imaginary node such as IDLIST,
 * TYPELIST, FIELDLIST or FIELD, and brackets, OF, colons and separating semicolons are matched but
 * left out of the tree.
 */
using antlr;
using AST 			= antlr.collections.AST;
using ASTArray 		= antlr.collections.impl.ASTArray;

public 	partial class WScriptParser : LLkParser
 {
	
		/// <summary>
		/// Parses a class body into a flat sibling list headed by the CLASS token node. The list
		/// holds an optional parenthesized ancestor name (only its IDENT is kept), a run of leading
		/// constructor definitions, any number of private, protected and public sections, and an
		/// optional block of declarations with no visibility keyword. It ends with the END node,
		/// followed by any later method declarations that a trial parse accepts.
		/// </summary>
		public void classType() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		// currentAST collects this rule's nodes: root is the head of the result, and child is the
		// last node attached so far.
		ASTPair currentAST = new ASTPair();
		AST classType_AST = null;
		Token  c = null;
		AST c_AST = null;
		
		// No makeASTRoot call follows in this rule, so the CLASS node stays the head of the
		// returned list and later nodes become its siblings.
		c = LT(1);
		c_AST = astFactory.create(c);
		astFactory.addASTChild(ref currentAST, c_AST);
		match(CLASS);
		{
		// LPAREN selects the ancestor branch, the listed tokens start the body and select the
		// empty branch, and any other token is reported as an error at that token.
		switch ( LA(1) )
		{
		case LPAREN:
		{
			match(LPAREN);
			AST tmp2_AST = null;
			tmp2_AST = astFactory.create(LT(1));
			astFactory.addASTChild(ref currentAST, tmp2_AST);
			match(IDENT);
			match(RPAREN);
			break;
		}
		case IDENT:
		case END:
		case POUND:
		case CLASS:
		case PRIVATE:
		case PROTECTED:
		case PUBLIC:
		case PROPERTY:
		case PROCEDURE_LIT:
		case FUNCTION_LIT:
		case CONSTRUCTOR:
		case DESTRUCTOR:
		{
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		 }
		}
		{
		for (;;)
		{
			// CONSTRUCTOR alone is not enough here; the next token must be IDENT or POUND,
			// otherwise the loop ends.
			if ((LA(1) == CONSTRUCTOR) && (LA(2) == IDENT || LA(2) == POUND))
			{
				constructorDefinition();
				// Subrule trees are attached only outside guessing mode; during a trial parse
				// returnAST is simply ignored.
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(ref currentAST, returnAST);
				}
			}
			else
			{
				break;
			}
			
		}
		} // ( ... )*
		{    // ( ... )*
			bool moreDeclarations = true;
			// Loops while the next token is a visibility keyword, so sections may repeat and come
			// in any order, for example private, public, private.
			while (moreDeclarations)
			{
				switch ( LA(1) )
				{
				case PRIVATE:
				{
					privateDeclarations();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(ref currentAST, returnAST);
					}
					break;
				}
				case PROTECTED:
				{
					protectedDeclarations();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(ref currentAST, returnAST);
					}
					break;
				}
				case PUBLIC:
				{
					publicDeclarations();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(ref currentAST, returnAST);
					}
					break;
				}
				default:
				{
					moreDeclarations = false;
					break;
				}
				 }
			}
		}    // ( ... )*
		// Declarations before END that carry no visibility keyword. END means there are none, and
		// any token outside both lists is an error.
		switch ( LA(1) )
		{
		case IDENT:
		case POUND:
		case CLASS:
		case PROPERTY:
		case PROCEDURE_LIT:
		case FUNCTION_LIT:
		case CONSTRUCTOR:
		case DESTRUCTOR:
		{
			defaultPublicDeclarations();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			break;
		}
		case END:
		{
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		 }
		// The END token is kept in the tree as a sibling after the declarations.
		AST tmp4_AST = null;
		tmp4_AST = astFactory.create(LT(1));
		astFactory.addASTChild(ref currentAST, tmp4_AST);
		match(END);
		{    // ( ... )*
			for (;;)
			{
				bool synPredMatched27 = false;
				// Syntactic predicate. When SEMI is followed by a token in tokenSet_29_, the input
				// is first trial-parsed as classProcedureAndFunctionDeclarationPart. A
				// RecognitionException during the trial only sets the flag to false, so a failed
				// trial ends the loop instead of raising an error.
				if ((LA(1) == SEMI) && (tokenSet_29_.member(LA(2))))
				{
					int _m27 = mark();
					synPredMatched27 = true;
					inputState.guessing++;
					try {
					{
						classProcedureAndFunctionDeclarationPart();
					}
					}
					catch (RecognitionException)
					{
						synPredMatched27 = false;
					}
					// Rewind runs whether the trial succeeded or not, so the real parse below
					// starts from the same token the trial did and the guessing counter returns to
					// its outer value.
					rewind(_m27);
					inputState.guessing--;
				}
				if (synPredMatched27)
				{
					// Second, real parse of the same input; trees are now attached unless an
					// enclosing rule is itself guessing.
					classProcedureAndFunctionDeclarationPart();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(ref currentAST, returnAST);
					}
				}
				else
				{
					break;
				}
				
			}
		}    // ( ... )*
		classType_AST = currentAST.root;
		returnAST = classType_AST;
		
	}
	
	/// <summary>
	/// Chooses the simple, pointer or structured type form from LA(1) alone and returns the chosen
	/// subtree unchanged.
	/// </summary>
	public void type() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST type_AST = null;
		
		switch ( LA(1) )
		{
		case IDENT:
		case AT:
		case LBRACK:
		case LBRACK2:
		case LPAREN:
		case PLUS:
		case MINUS:
		case NOT:
		case NIL:
		case INHERITED:
		case NUM_INT:
		case NUM_REAL:
		case STRING_LITERAL:
		case CHR:
		case POUND:
		case CHAR:
		case BOOL:
		case INTEGER:
		case REAL:
		case STRING:
		{
			simpleType();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			type_AST = currentAST.root;
			break;
		}
		case POINTER:
		{
			pointerType();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			type_AST = currentAST.root;
			break;
		}
		case PACKED:
		case ARRAY:
		case RECORD:
		case SET:
		{
			structuredType();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			type_AST = currentAST.root;
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		 }
		returnAST = type_AST;
	}
	
	/// <summary>
	/// Parses an optional CLASS prefix, the header through functionDefinition2, and trailing
	/// VIRTUAL and OVERRIDE directives. It then moves the prefix and directive nodes into the
	/// header's tree as its leading children and returns that header tree.
	/// </summary>
	public void functionDefinition() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST functionDefinition_AST = null;
		Token  c = null;
		AST c_AST = null;
		Token  v1 = null;
		AST v1_AST = null;
		AST t_AST = null;
		Token  ov1 = null;
		AST ov1_AST = null;
		Token  v2 = null;
		AST v2_AST = null;
		
		switch ( LA(1) )
		{
		case CLASS:
		{
			c = LT(1);
			c_AST = astFactory.create(c);
			astFactory.addASTChild(ref currentAST, c_AST);
			match(CLASS);
			break;
		}
		case FUNCTION_LIT:
		{
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		 }
		functionDefinition2();
		if (0 == inputState.guessing)
		{
			t_AST = returnAST;
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		{
			// VIRTUAL is taken in this slot only when followed by SEMI. Otherwise the pair check
			// against tokenSet_30_ and tokenSet_31_ accepts the empty alternative, and any other
			// pair is an error.
			if ((LA(1) == VIRTUAL) && (LA(2) == SEMI))
			{
				v1 = LT(1);
				v1_AST = astFactory.create(v1);
				match(VIRTUAL);
				match(SEMI);
			}
			else if ((tokenSet_30_.member(LA(1))) && (tokenSet_31_.member(LA(2)))) {
			}
			else
			{
				throw new NoViableAltException(LT(1), getFilename());
			}
			
		}
		// Optional OVERRIDE. VIRTUAL is in the accepted follow list, so a VIRTUAL may still come
		// after OVERRIDE.
		switch ( LA(1) )
		{
		case OVERRIDE:
		{
			// The directive nodes ov1, v1 and v2 are created but not added to currentAST, so they
			// reach the tree only through the rewrite below.
			ov1 = LT(1);
			ov1_AST = astFactory.create(ov1);
			match(OVERRIDE);
			match(SEMI);
			break;
		}
		case Token.EOF_TYPE:
		case IDENT:
		case SEMI:
		case BEGIN:
		case END:
		case EXCEPT:
		case ELSE:
		case UNTIL:
		case POUND:
		case CLASS:
		case PRIVATE:
		case PROTECTED:
		case PUBLIC:
		case PROPERTY:
		case VAR:
		case PROCEDURE_LIT:
		case VIRTUAL:
		case FUNCTION_LIT:
		case CONSTRUCTOR:
		case DESTRUCTOR:
		{
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		 }
		switch ( LA(1) )
		{
		case VIRTUAL:
		{
			v2 = LT(1);
			v2_AST = astFactory.create(v2);
			match(VIRTUAL);
			match(SEMI);
			break;
		}
		case Token.EOF_TYPE:
		case IDENT:
		case SEMI:
		case BEGIN:
		case END:
		case EXCEPT:
		case ELSE:
		case UNTIL:
		case POUND:
		case CLASS:
		case PRIVATE:
		case PROTECTED:
		case PUBLIC:
		case PROPERTY:
		case VAR:
		case PROCEDURE_LIT:
		case FUNCTION_LIT:
		case CONSTRUCTOR:
		case DESTRUCTOR:
		{
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		 }
		// Each present node is pushed onto the front of t_AST's children, in the order OVERRIDE,
		// first VIRTUAL, second VIRTUAL, CLASS, so the final order is the reverse of that. For
		// class function ...; virtual; override; the children are CLASS, VIRTUAL, OVERRIDE, then
		// the header's own children. Pushing CLASS overwrites its sibling link to t_AST, and t_AST
		// becomes the root.
		if (0 == inputState.guessing)
		{
			functionDefinition_AST = currentAST.root;
			
						if (ov1_AST != null)
						{
							ov1_AST.setNextSibling(t_AST.getFirstChild());
							t_AST.setFirstChild(ov1_AST);
						}
						if (v1_AST != null)
						{
							v1_AST.setNextSibling(t_AST.getFirstChild());
							t_AST.setFirstChild(v1_AST);
						}
						if (v2_AST != null)
						{
							v2_AST.setNextSibling(t_AST.getFirstChild());
							t_AST.setFirstChild(v2_AST);
						}
						if (c_AST != null)
						{
							c_AST.setNextSibling(t_AST.getFirstChild());
							t_AST.setFirstChild(c_AST);
						}
						functionDefinition_AST = t_AST;
						currentAST.root = functionDefinition_AST;
						// Moves currentAST.child to the last child of the new root, so the ASTPair
						// stays consistent with the replaced root.
						if (currentAST.root != null && null != currentAST.root.getFirstChild()) currentAST.child = currentAST.root.getFirstChild(); else currentAST.child = currentAST.root;
						currentAST.advanceChildToEnd();
		}
		functionDefinition_AST = currentAST.root;
		returnAST = functionDefinition_AST;
	}
	
	/// <summary>
	/// Parses an optional CLASS prefix, PROCEDURE_LIT, an optionally qualified name, an optional
	/// formal parameter list, the closing SEMI, and the same VIRTUAL and OVERRIDE directives as
	/// functionDefinition. PROCEDURE_LIT is the root of the result.
	/// </summary>
	public void procedureDefinition() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST procedureDefinition_AST = null;
		Token  c = null;
		AST c_AST = null;
		Token  p = null;
		AST p_AST = null;
		Token  v1 = null;
		AST v1_AST = null;
		Token  ov1 = null;
		AST ov1_AST = null;
		Token  v2 = null;
		AST v2_AST = null;
		
		switch ( LA(1) )
		{
		case CLASS:
		{
			c = LT(1);
			c_AST = astFactory.create(c);
			astFactory.addASTChild(ref currentAST, c_AST);
			match(CLASS);
			break;
		}
		case PROCEDURE_LIT:
		{
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		 }
		p = LT(1);
		p_AST = astFactory.create(p);
		// makeASTRoot places the procedure node above any CLASS node already added, so CLASS
		// becomes its first child.
		astFactory.makeASTRoot(ref currentAST, p_AST);
		match(PROCEDURE_LIT);
		// The second token decides whether a qualifier is present. With tokenSet_32_ the first
		// name is read as a qualifier followed by DOT, and the DOT node is kept as a child. With
		// tokenSet_33_ the name is unqualified.
		if (((LA(1) == IDENT || LA(1) == POUND)) && (tokenSet_32_.member(LA(2))))
		{
			identifier();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			AST tmp11_AST = null;
			tmp11_AST = astFactory.create(LT(1));
			astFactory.addASTChild(ref currentAST, tmp11_AST);
			match(DOT);
		}
		else if ((LA(1) == IDENT || LA(1) == POUND) && (tokenSet_33_.member(LA(2)))) {
		}
		else
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		
		identifier();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		// The parameter list is optional. SEMI means there is none, and the SEMI is matched below
		// in both cases.
		switch ( LA(1) )
		{
		case LPAREN:
		{
			formalParameterList();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			break;
		}
		case SEMI:
		{
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		 }
		match(SEMI);
		if ((LA(1) == VIRTUAL) && (LA(2) == SEMI))
		{
			v1 = LT(1);
			v1_AST = astFactory.create(v1);
			match(VIRTUAL);
			match(SEMI);
		}
		else if ((tokenSet_30_.member(LA(1))) && (tokenSet_31_.member(LA(2)))) {
		}
		else
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		
		switch ( LA(1) )
		{
		case OVERRIDE:
		{
			ov1 = LT(1);
			ov1_AST = astFactory.create(ov1);
			match(OVERRIDE);
			match(SEMI);
			break;
		}
		case Token.EOF_TYPE:
		case IDENT:
		case SEMI:
		case BEGIN:
		case END:
		case EXCEPT:
		case ELSE:
		case UNTIL:
		case POUND:
		case CLASS:
		case PRIVATE:
		case PROTECTED:
		case PUBLIC:
		case PROPERTY:
		case VAR:
		case PROCEDURE_LIT:
		case VIRTUAL:
		case FUNCTION_LIT:
		case CONSTRUCTOR:
		case DESTRUCTOR:
		{
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		 }
		switch ( LA(1) )
		{
		case VIRTUAL:
		{
			v2 = LT(1);
			v2_AST = astFactory.create(v2);
			match(VIRTUAL);
			match(SEMI);
			break;
		}
		case Token.EOF_TYPE:
		case IDENT:
		case SEMI:
		case BEGIN:
		case END:
		case EXCEPT:
		case ELSE:
		case UNTIL:
		case POUND:
		case CLASS:
		case PRIVATE:
		case PROTECTED:
		case PUBLIC:
		case PROPERTY:
		case VAR:
		case PROCEDURE_LIT:
		case FUNCTION_LIT:
		case CONSTRUCTOR:
		case DESTRUCTOR:
		{
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		 }
		// Same front-insertion rewrite as in functionDefinition, but into p_AST, which already
		// holds CLASS and the name parts. For class procedure T.Foo; virtual; override; the result
		// is PROCEDURE_LIT with children VIRTUAL, OVERRIDE, CLASS, T, DOT, Foo.
		if (0 == inputState.guessing)
		{
			if (ov1_AST != null)
			{
				ov1_AST.setNextSibling(p_AST.getFirstChild());
				p_AST.setFirstChild(ov1_AST);
			}
			if (v1_AST != null)
			{
				v1_AST.setNextSibling(p_AST.getFirstChild());
				p_AST.setFirstChild(v1_AST);
			}
			if (v2_AST != null)
			{
				v2_AST.setNextSibling(p_AST.getFirstChild());
				p_AST.setFirstChild(v2_AST);
			}
		}
		procedureDefinition_AST = currentAST.root;
		returnAST = procedureDefinition_AST;
	}
	
	/// <summary>
	/// Picks one of four forms with two-token lookahead. The tests run in order, so when two token
	/// sets overlap the earlier alternative wins.
	/// </summary>
	public void simpleType() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST simpleType_AST = null;
		
		// An opening parenthesis followed by IDENT or POUND is read as a parenthesized name list
		// through scalarType.
		if (LA(1) == LPAREN && (LA(2) == IDENT || LA(2) == POUND))
		{
			scalarType();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			simpleType_AST = currentAST.root;
		}
		else if ((tokenSet_9_.member(LA(1))) && (tokenSet_19_.member(LA(2)))) {
			subrangeType();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			simpleType_AST = currentAST.root;
		}
		else if ((tokenSet_13_.member(LA(1))) && (tokenSet_34_.member(LA(2)))) {
			typeIdentifier();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			simpleType_AST = currentAST.root;
		}
		else if ((LA(1) == STRING) && (LA(2) == LBRACK)) {
			stringtype();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			simpleType_AST = currentAST.root;
		}
		else
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		
		returnAST = simpleType_AST;
	}
	
	/// <summary>
	/// PACKED, when present, becomes the root over the unpacked type tree; otherwise the unpacked
	/// tree is returned as it is.
	/// </summary>
	public void structuredType() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST structuredType_AST = null;
		
		switch ( LA(1) )
		{
		case PACKED:
		{
			AST tmp12_AST = null;
			tmp12_AST = astFactory.create(LT(1));
			astFactory.makeASTRoot(ref currentAST, tmp12_AST);
			match(PACKED);
			unpackedStructuredType();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			structuredType_AST = currentAST.root;
			break;
		}
		case ARRAY:
		case RECORD:
		case SET:
		{
			unpackedStructuredType();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			structuredType_AST = currentAST.root;
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		 }
		returnAST = structuredType_AST;
	}
	
	/// <summary>
	/// Returns POINTER as the root, with the type identifier tree as its child.
	/// </summary>
	public void pointerType() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST pointerType_AST = null;
		
		AST tmp13_AST = null;
		tmp13_AST = astFactory.create(LT(1));
		astFactory.makeASTRoot(ref currentAST, tmp13_AST);
		match(POINTER);
		typeIdentifier();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		pointerType_AST = currentAST.root;
		returnAST = pointerType_AST;
	}
	
	/// <summary>
	/// Keeps the LPAREN node, retyped to SCALARTYPE, followed by the IDLIST sibling; RPAREN is
	/// matched but dropped. For (red, green) the result is SCALARTYPE followed by IDLIST(red
	/// green).
	/// </summary>
	public void scalarType() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST scalarType_AST = null;
		
		AST tmp14_AST = null;
		tmp14_AST = astFactory.create(LT(1));
		astFactory.addASTChild(ref currentAST, tmp14_AST);
		match(LPAREN);
		identifierList();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		match(RPAREN);
		// The retype happens only outside guessing, so during a trial parse the node keeps its
		// LPAREN type.
		if (0 == inputState.guessing)
		{
			scalarType_AST = currentAST.root;
			scalarType_AST.setType(SCALARTYPE);
		}
		scalarType_AST = currentAST.root;
		returnAST = scalarType_AST;
	}
	
	/// <summary>
	/// DOTDOT is made root after the first bound has already been added, so it ends up above both
	/// bounds: 1..10 yields DOTDOT(1 10).
	/// </summary>
	public void subrangeType() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST subrangeType_AST = null;
		
		constant();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		AST tmp15_AST = null;
		tmp15_AST = astFactory.create(LT(1));
		astFactory.makeASTRoot(ref currentAST, tmp15_AST);
		match(DOTDOT);
		constant();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		subrangeType_AST = currentAST.root;
		returnAST = subrangeType_AST;
	}
	
	/// <summary>
	/// STRING becomes the root and the brackets are dropped. The single child is either an
	/// identifier or an unsigned number, so string[80] yields STRING(80).
	/// </summary>
	public void stringtype() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST stringtype_AST = null;
		
		AST tmp16_AST = null;
		tmp16_AST = astFactory.create(LT(1));
		astFactory.makeASTRoot(ref currentAST, tmp16_AST);
		match(STRING);
		match(LBRACK);
		switch ( LA(1) )
		{
		case IDENT:
		case POUND:
		{
			{
				identifier();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(ref currentAST, returnAST);
				}
			}
			break;
		}
		case NUM_INT:
		case NUM_REAL:
		{
			{
				unsignedNumber();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(ref currentAST, returnAST);
				}
			}
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		 }
		match(RBRACK);
		stringtype_AST = currentAST.root;
		returnAST = stringtype_AST;
	}
	
	/// <summary>
	/// Parses one or more comma-separated identifiers and wraps them under an IDLIST node; the
	/// commas are not kept.
	/// </summary>
	public void identifierList() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST identifierList_AST = null;
		
		identifier();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		{    // ( ... )*
			for (;;)
			{
				if ((LA(1) == COMMA))
				{
					match(COMMA);
					identifier();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(ref currentAST, returnAST);
					}
				}
				else
				{
					break;
				}
				
			}
		}    // ( ... )*
		if (0 == inputState.guessing)
		{
			identifierList_AST = currentAST.root;
			// The collected sibling chain becomes the children of a new IDLIST node, so a, b, c
			// yields IDLIST(a b c). The child pointer is then moved to the last child to match the
			// new root.
			identifierList_AST = astFactory.make( (new ASTArray(2)).add(astFactory.create(IDLIST,"idlist")).add(identifierList_AST));
			currentAST.root = identifierList_AST;
			if (identifierList_AST != null && null != identifierList_AST.getFirstChild()) currentAST.child = identifierList_AST.getFirstChild(); else currentAST.child = identifierList_AST;
			currentAST.advanceChildToEnd();
		}
		identifierList_AST = currentAST.root;
		returnAST = identifierList_AST;
	}
	
	/// <summary>
	/// Dispatches on ARRAY, RECORD or SET and returns that rule's tree unchanged.
	/// </summary>
	public void unpackedStructuredType() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST unpackedStructuredType_AST = null;
		
		switch ( LA(1) )
		{
		case ARRAY:
		{
			arrayType();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			unpackedStructuredType_AST = currentAST.root;
			break;
		}
		case RECORD:
		{
			recordType();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			unpackedStructuredType_AST = currentAST.root;
			break;
		}
		case SET:
		{
			setType();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			unpackedStructuredType_AST = currentAST.root;
			break;
		}
		default:
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		 }
		returnAST = unpackedStructuredType_AST;
	}
	
	/// <summary>
	/// Accepts two bracket styles, LBRACK with RBRACK and LBRACK2 with RBRACK2, and each opener
	/// must be closed by its own partner. In both cases ARRAY is the root with children TYPELIST
	/// and the component type, while the brackets and OF are dropped.
	/// </summary>
	public void arrayType() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST arrayType_AST = null;
		
		if ((LA(1) == ARRAY) && (LA(2) == LBRACK))
		{
			AST tmp17_AST = null;
			tmp17_AST = astFactory.create(LT(1));
			astFactory.makeASTRoot(ref currentAST, tmp17_AST);
			match(ARRAY);
			match(LBRACK);
			typeList();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			match(RBRACK);
			match(OF);
			componentType();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			arrayType_AST = currentAST.root;
		}
		else if ((LA(1) == ARRAY) && (LA(2) == LBRACK2)) {
			AST tmp19_AST = null;
			tmp19_AST = astFactory.create(LT(1));
			astFactory.makeASTRoot(ref currentAST, tmp19_AST);
			match(ARRAY);
			match(LBRACK2);
			typeList();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			match(RBRACK2);
			match(OF);
			componentType();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			arrayType_AST = currentAST.root;
		}
		else
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		
		returnAST = arrayType_AST;
	}
	
	/// <summary>
	/// RECORD becomes the root with a single FIELDLIST child; the closing END is matched but not
	/// kept.
	/// </summary>
	public void recordType() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST recordType_AST = null;
		
		AST tmp20_AST = null;
		tmp20_AST = astFactory.create(LT(1));
		astFactory.makeASTRoot(ref currentAST, tmp20_AST);
		match(RECORD);
		fieldList();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		match(END);
		recordType_AST = currentAST.root;
		returnAST = recordType_AST;
	}
	
	/// <summary>
	/// SET becomes the root with the base type as its child; OF is dropped.
	/// </summary>
	public void setType() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST setType_AST = null;
		
		AST tmp21_AST = null;
		tmp21_AST = astFactory.create(LT(1));
		astFactory.makeASTRoot(ref currentAST, tmp21_AST);
		match(SET);
		match(OF);
		baseType();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		setType_AST = currentAST.root;
		returnAST = setType_AST;
	}
	
	/// <summary>
	/// Comma-separated index types wrapped under TYPELIST in the same way as identifierList, so two
	/// index types give TYPELIST with two children.
	/// </summary>
	public void typeList() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST typeList_AST = null;
		
		indexType();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		{    // ( ... )*
			for (;;)
			{
				if ((LA(1) == COMMA))
				{
					match(COMMA);
					indexType();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(ref currentAST, returnAST);
					}
				}
				else
				{
					break;
				}
				
			}
		}    // ( ... )*
		if (0 == inputState.guessing)
		{
			typeList_AST = currentAST.root;
			typeList_AST = astFactory.make( (new ASTArray(2)).add(astFactory.create(TYPELIST,"typeList")).add(typeList_AST));
			currentAST.root = typeList_AST;
			if (typeList_AST != null && null != typeList_AST.getFirstChild()) currentAST.child = typeList_AST.getFirstChild(); else currentAST.child = typeList_AST;
			currentAST.advanceChildToEnd();
		}
		typeList_AST = currentAST.root;
		returnAST = typeList_AST;
	}
	
	/// <summary>
	/// A plain type identifier is preferred when the pair check against tokenSet_13_ and
	/// tokenSet_35_ matches. Otherwise the rule falls back to the general type rule, and the order
	/// of the tests decides any overlap.
	/// </summary>
	public void componentType() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST componentType_AST = null;
		
		if ((tokenSet_13_.member(LA(1))) && (tokenSet_35_.member(LA(2))))
		{
			typeIdentifier();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			componentType_AST = currentAST.root;
		}
		else if ((tokenSet_26_.member(LA(1))) && (tokenSet_36_.member(LA(2)))) {
			type();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			componentType_AST = currentAST.root;
		}
		else
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		
		returnAST = componentType_AST;
	}
	
	/// <summary>
	/// Passes the simpleType tree through unchanged, so any simple type can serve as an array
	/// index.
	/// </summary>
	public void indexType() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST indexType_AST = null;
		
		simpleType();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		indexType_AST = currentAST.root;
		returnAST = indexType_AST;
	}
	
	/// <summary>
	/// Accepts fixed fields, a variant part, or fixed fields followed by ; and a variant part, and
	/// wraps whatever it parsed in a FIELDLIST node.
	/// </summary>
	public void fieldList() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST fieldList_AST = null;
		
		switch ( LA(1) )
		{
		case IDENT:
		case POUND:
		{
			fixedPart();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			{
				// LA(2) decides what a semicolon after the fixed fields means. Before CASE it
				// separates the variant part, before RPAREN or END it is a trailing semicolon that
				// is consumed and dropped, and without a semicolon the list must end at RPAREN or
				// END.
				if ((LA(1) == SEMI) && (LA(2) == CASE))
				{
					match(SEMI);
					variantPart();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(ref currentAST, returnAST);
					}
				}
				else if ((LA(1) == SEMI) && (LA(2) == RPAREN || LA(2) == END)) {
					match(SEMI);
				}
				else if ((LA(1) == RPAREN || LA(1) == END)) {
				}
				else
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				
			}
			break;
		}
		case CASE:
		{
			variantPart();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(ref currentAST, returnAST);
			}
			break;
		}
		default:
		{
			// An empty field list is rejected, because only IDENT, POUND or CASE can start one.
			throw new NoViableAltException(LT(1), getFilename());
		}
		 }
		if (0 == inputState.guessing)
		{
			fieldList_AST = currentAST.root;
			fieldList_AST = astFactory.make( (new ASTArray(2)).add(astFactory.create(FIELDLIST,"fieldlist")).add(fieldList_AST));
			currentAST.root = fieldList_AST;
			if (fieldList_AST != null && null != fieldList_AST.getFirstChild()) currentAST.child = fieldList_AST.getFirstChild(); else currentAST.child = fieldList_AST;
			currentAST.advanceChildToEnd();
		}
		fieldList_AST = currentAST.root;
		returnAST = fieldList_AST;
	}
	
	/// <summary>
	/// Record sections separated by semicolons. The loop continues only when the semicolon is
	/// followed by IDENT or POUND, so a semicolon before CASE, RPAREN or END is left for fieldList.
	/// </summary>
	public void fixedPart() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST fixedPart_AST = null;
		
		recordSection();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		{    // ( ... )*
			for (;;)
			{
				if ((LA(1) == SEMI) && (LA(2) == IDENT || LA(2) == POUND))
				{
					match(SEMI);
					recordSection();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(ref currentAST, returnAST);
					}
				}
				else
				{
					break;
				}
				
			}
		}    // ( ... )*
		fixedPart_AST = currentAST.root;
		returnAST = fixedPart_AST;
	}
	
	/// <summary>
	/// CASE becomes the root, with the tag and then one child per variant; OF and the separating
	/// semicolons are dropped.
	/// </summary>
	public void variantPart() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST variantPart_AST = null;
		
		AST tmp25_AST = null;
		tmp25_AST = astFactory.create(LT(1));
		astFactory.makeASTRoot(ref currentAST, tmp25_AST);
		match(CASE);
		tag();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		match(OF);
		variant();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		{    // ( ... )*
			for (;;)
			{
				// A semicolon followed by a token in tokenSet_9_ starts another variant. One
				// followed by a token in tokenSet_37_ is consumed on its own and the loop goes on,
				// and anything else ends the variants.
				if ((LA(1) == SEMI) && (tokenSet_9_.member(LA(2))))
				{
					match(SEMI);
					variant();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(ref currentAST, returnAST);
					}
				}
				else if ((LA(1) == SEMI) && (tokenSet_37_.member(LA(2)))) {
					match(SEMI);
				}
				else
				{
					break;
				}
				
			}
		}    // ( ... )*
		variantPart_AST = currentAST.root;
		returnAST = variantPart_AST;
	}
	
	/// <summary>
	/// Parses x, y: T into FIELD(IDLIST(x y) T-tree); the colon is not kept.
	/// </summary>
	public void recordSection() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST recordSection_AST = null;
		
		identifierList();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		match(COLON);
		type();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		if (0 == inputState.guessing)
		{
			recordSection_AST = currentAST.root;
			recordSection_AST = astFactory.make( (new ASTArray(2)).add(astFactory.create(FIELD,"field")).add(recordSection_AST));
			currentAST.root = recordSection_AST;
			if (recordSection_AST != null && null != recordSection_AST.getFirstChild()) currentAST.child = recordSection_AST.getFirstChild(); else currentAST.child = recordSection_AST;
			currentAST.advanceChildToEnd();
		}
		recordSection_AST = currentAST.root;
		returnAST = recordSection_AST;
	}
	
	/// <summary>
	/// Builds its tree from captured subtrees instead of adding them as it goes: name: T gives
	/// VARIANT_TAG(name T), and a bare T gives VARIANT_TAG_NO_ID(T).
	/// </summary>
	public void tag() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST tag_AST = null;
		AST id_AST = null;
		AST ti_AST = null;
		
		// The second token decides the form. With tokenSet_38_ the input is read as name, colon
		// and type; with tokenSet_13_ and tokenSet_39_ it is read as a type alone.
		if ((LA(1) == IDENT || LA(1) == POUND) && (tokenSet_38_.member(LA(2))))
		{
			identifier();
			if (0 == inputState.guessing)
			{
				id_AST = returnAST;
			}
			AST tmp27_AST = null;
			tmp27_AST = astFactory.create(LT(1));
			match(COLON);
			typeIdentifier();
			if (0 == inputState.guessing)
			{
				ti_AST = returnAST;
			}
			if (0 == inputState.guessing)
			{
				tag_AST = currentAST.root;
				tag_AST = astFactory.make( (new ASTArray(3)).add(astFactory.create(VARIANT_TAG,"vt")).add(id_AST).add(ti_AST));
				currentAST.root = tag_AST;
				if (tag_AST != null && null != tag_AST.getFirstChild()) currentAST.child = tag_AST.getFirstChild(); else currentAST.child = tag_AST;
				currentAST.advanceChildToEnd();
			}
		}
		else if ((tokenSet_13_.member(LA(1))) && (tokenSet_39_.member(LA(2)))) {
			typeIdentifier();
			if (0 == inputState.guessing)
			{
				ti_AST = returnAST;
			}
			if (0 == inputState.guessing)
			{
				tag_AST = currentAST.root;
				tag_AST = astFactory.make( (new ASTArray(2)).add(astFactory.create(VARIANT_TAG_NO_ID,"vtnoid")).add(ti_AST));
				currentAST.root = tag_AST;
				if (tag_AST != null && null != tag_AST.getFirstChild()) currentAST.child = tag_AST.getFirstChild(); else currentAST.child = tag_AST;
				currentAST.advanceChildToEnd();
			}
		}
		else
		{
			throw new NoViableAltException(LT(1), getFilename());
		}
		
		tag_AST = currentAST.root;
		returnAST = tag_AST;
	}
	
	/// <summary>
	/// The COLON after the case labels is made root and retyped to VARIANT_CASE, and the
	/// parentheses are dropped. For 1, 2: (a: T) the result is VARIANT_CASE(label-list
	/// FIELDLIST(FIELD(IDLIST(a) T))).
	/// </summary>
	public void variant() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST variant_AST = null;
		Token  c = null;
		AST c_AST = null;
		
		constList();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		c = LT(1);
		c_AST = astFactory.create(c);
		astFactory.makeASTRoot(ref currentAST, c_AST);
		match(COLON);
		// As in scalarType, the retype is skipped while guessing.
		if (0 == inputState.guessing)
		{
			c_AST.setType(VARIANT_CASE);
		}
		match(LPAREN);
		fieldList();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		match(RPAREN);
		variant_AST = currentAST.root;
		returnAST = variant_AST;
	}
	
	/// <summary>
	/// Passes the simpleType tree through unchanged as the element type of a set.
	/// </summary>
	public void baseType() //throws RecognitionException, TokenStreamException
{
		
		returnAST = null;
		ASTPair currentAST = new ASTPair();
		AST baseType_AST = null;
		
		simpleType();
		if (0 == inputState.guessing)
		{
			astFactory.addASTChild(ref currentAST, returnAST);
		}
		baseType_AST = currentAST.root;
		returnAST = baseType_AST;
	}
	
}
