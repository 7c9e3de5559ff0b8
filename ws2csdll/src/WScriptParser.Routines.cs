	#pragma warning disable 168, 219, 162
	
	
	using antlr;
	
	using Token					 = antlr.Token;
	using AST					 = antlr.collections.AST;
	using RecognitionException	 = antlr.RecognitionException;
	using ANTLRException		 = antlr.ANTLRException;
	using NoViableAltException	 = antlr.NoViableAltException;
	using MismatchedTokenException = antlr.MismatchedTokenException;
	using SemanticException		 = antlr.SemanticException;
	using BitSet				 = antlr.collections.impl.BitSet;
	using ASTArray				 = antlr.collections.impl.ASTArray;
	public 	partial class WScriptParser : antlr.LLkParser
	{
		/// <summary>
		/// Parses a constructor header: an optional 'Owner.' qualifier, the name, an optional
		/// parameter list and a semicolon, then optional 'virtual;' and 'override;' markers in that
		/// order. The CONSTRUCTOR token node is the root, and every part that is kept hangs under
		/// it. The semicolons are consumed without making nodes.
		/// </summary>
		public void constructorDefinition(  ) //throws RecognitionException, TokenStreamException
{
			
			// returnAST is the out-slot that every rule writes its tree to; it is cleared on entry
			// and set again on the last line.
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST constructorDefinition_AST = null;
			AST tmp280_AST = null;
			// The root node is created and installed before the keyword is matched, and this
			// happens even while guessing; only the attachment of child results further down waits
			// for guessing to be zero.
			tmp280_AST = astFactory.create(LT(1));
			astFactory.makeASTRoot(currentAST, tmp280_AST);
			match(CONSTRUCTOR);
			{
				// Two tokens of lookahead decide whether the name is qualified. IDENT or POUND
				// followed by a tokenSet_32_ member takes the 'Owner.' branch. The same first
				// token followed by a tokenSet_33_ member goes straight to the name. Anything else
				// throws NoViableAltException at the current token.
				if (((LA(1) == IDENT || LA(1) == POUND) && (tokenSet_32_.member(LA(2))))) {
					identifier();
					// Skipped during a predicate's trial parse, so that a guess builds no tree.
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					// The DOT token is kept as a child, so the qualifier's subtree, a DOT node and
					// the name's subtree appear in that order under CONSTRUCTOR.
					AST tmp281_AST = null;
					tmp281_AST = astFactory.create(LT(1));
					astFactory.addASTChild(currentAST, tmp281_AST);
					match(DOT);
				}
				else if ((LA(1) == IDENT || LA(1) == POUND) && (tokenSet_33_.member(LA(2)))) {
				}
				else {
					// Reached when the first token is not IDENT or POUND, or when the second token
					// fits neither set.
					throw new NoViableAltException(LT(1), getFilename());
				}
				// The name itself is parsed by the same call in both branches; the qualified
				// branch has already consumed 'Owner.' before it.
				identifier();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				// The parameter rule is entered when LA(1) is SEMI or LPAREN and LA(2) is in
				// tokenSet_40_. On SEMI, constructorFormalParameterList builds nothing and leaves
				// the semicolon for the match below.
				if (((LA(1) == SEMI || LA(1) == LPAREN) && (tokenSet_40_.member(LA(2))))) {
					constructorFormalParameterList();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
				}
				else if ((LA(1) == SEMI) && (tokenSet_41_.member(LA(2)))) {
				}
				else {
					throw new NoViableAltException(LT(1), getFilename());
				}
				// This semicolon ends the header and is consumed without a node.
				match(SEMI);
				{
					// The VIRTUAL switch runs before the OVERRIDE switch, so only 'virtual;
					// override;' in that order is taken here. After 'override;' the method
					// returns, and a VIRTUAL that follows is left for the caller. The empty case
					// lists the tokens that may follow the header; any other token throws.
					switch ( LA(1) )
					{
					case VIRTUAL:
					{
						AST tmp283_AST = null;
						tmp283_AST = astFactory.create(LT(1));
						// The marker is spliced in as the root's new first child rather than
						// appended, and currentAST.child is left alone, so later appends still go
						// after the last child. With children [name, params], 'virtual;' gives
						// [VIRTUAL, name, params].
						tmp283_AST.setNextSibling(currentAST.root.getFirstChild());
						currentAST.root.setFirstChild(tmp283_AST);
						match(VIRTUAL);
						// The marker's own semicolon is consumed with no node.
						match(SEMI);
						break;
					}
					case IDENT:
					case BEGIN:
					case END:
					case POUND:
					case CLASS:
					case PRIVATE:
					case PROTECTED:
					case PUBLIC:
					case PROPERTY:
					case VAR:
					case PROCEDURE_LIT:
					case OVERRIDE:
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
					switch ( LA(1) )
					{
					case OVERRIDE:
					{
						AST tmp284_AST = null;
						tmp284_AST = astFactory.create(LT(1));
						// Prepended in the same way, so after 'virtual; override;' the children
						// run [OVERRIDE, VIRTUAL, name, params].
						tmp284_AST.setNextSibling(currentAST.root.getFirstChild());
						currentAST.root.setFirstChild(tmp284_AST);
						match(OVERRIDE);
						match(SEMI);
						break;
					}
					case IDENT:
					case BEGIN:
					case END:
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
				}
				// The root is the CONSTRUCTOR node installed at the start, so on success this rule
				// returns a tree.
				constructorDefinition_AST = currentAST.root;
			}
			returnAST = constructorDefinition_AST;
		}
		/// <summary>
		/// Parses the PRIVATE keyword and zero or more member definitions after it. It returns the
		/// keyword node retyped to PRIVATEDECL, with one child per definition. An empty section
		/// yields a bare PRIVATEDECL node.
		/// </summary>
		public void privateDeclarations(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST privateDeclarations_AST = null;
			Token  p = null;
			AST tmp285_AST = null;
			p = LT(1);
			tmp285_AST = astFactory.create(p);
			astFactory.makeASTRoot(currentAST, tmp285_AST);
			match(PRIVATE);
			if (0 == inputState.guessing)
			{
				// Retyping is skipped while guessing, so under a predicate the node keeps its
				// PRIVATE type.
				tmp285_AST.setType(PRIVATEDECL);
			}
			{    // ( ... )*
				for (;;)
				{
					// Both the first and the second token are tested. A pair that does not fit
					// tokenSet_42_ and tokenSet_43_ ends the section quietly and leaves the tokens
					// for the caller, which then sees the next access keyword or the end of the
					// class.
					if ((tokenSet_42_.member(LA(1))) && (tokenSet_43_.member(LA(2))))
					{
						privatePublicDefinitions();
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
			}    // ( ... )*
			privateDeclarations_AST = currentAST.root;
			returnAST = privateDeclarations_AST;
		}
		
		/// <summary>
		/// Same shape as privateDeclarations, with the PROTECTED node retyped to PROTECTEDDECL and
		/// the same two-token loop test.
		/// </summary>
		public void protectedDeclarations(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST protectedDeclarations_AST = null;
			Token  p = null;
			AST tmp286_AST = null;
			p = LT(1);
			tmp286_AST = astFactory.create(p);
			astFactory.makeASTRoot(currentAST, tmp286_AST);
			match(PROTECTED);
			if (0 == inputState.guessing)
			{
				// Skipped while guessing, as in the private section.
				tmp286_AST.setType(PROTECTEDDECL);
			}
			{    // ( ... )*
				for (;;)
				{
					if ((tokenSet_42_.member(LA(1))) && (tokenSet_43_.member(LA(2))))
					{
						privatePublicDefinitions();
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
			}    // ( ... )*
			protectedDeclarations_AST = currentAST.root;
			returnAST = protectedDeclarations_AST;
		}
		
		/// <summary>
		/// Same shape again, with PUBLIC retyped to PUBLICDECL. defaultPublicDeclarations yields a
		/// root of the same type for members written without any keyword.
		/// </summary>
		public void publicDeclarations(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST publicDeclarations_AST = null;
			Token  p = null;
			AST tmp287_AST = null;
			p = LT(1);
			tmp287_AST = astFactory.create(p);
			astFactory.makeASTRoot(currentAST, tmp287_AST);
			match(PUBLIC);
			if (0 == inputState.guessing)
			{
				tmp287_AST.setType(PUBLICDECL);
			}
			{    // ( ... )*
				for (;;)
				{
					if ((tokenSet_42_.member(LA(1))) && (tokenSet_43_.member(LA(2))))
					{
						privatePublicDefinitions();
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
			}    // ( ... )*
			publicDeclarations_AST = currentAST.root;
			returnAST = publicDeclarations_AST;
		}
		
		/// <summary>
		/// Parses one or more member definitions that appear without an access keyword and wraps
		/// them under a fresh PUBLICDECL node. Later stages therefore see the same tree shape as
		/// for an explicit public section.
		/// </summary>
		public void defaultPublicDeclarations(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST defaultPublicDeclarations_AST = null;
			{ // ( ... )+
				// _cnt204 counts the definitions matched. The loop may only exit after at least
				// one; if none is parsed, NoViableAltException is thrown at the current token.
				int _cnt204 = 0;
				for (;;)
				{
					// Unlike the keyworded sections, only the first token is tested here.
					if ((tokenSet_42_.member(LA(1))))
					{
						privatePublicDefinitions();
						if (0 == inputState.guessing)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
					}
					else
					{
						if (_cnt204 >= 1) { break; } else { throw new NoViableAltException(LT(1), getFilename()); }
					}
					
					_cnt204++;
				}
			}    // ( ... )+
			if (0 == inputState.guessing)
			{
				defaultPublicDeclarations_AST = currentAST.root;
				// The collected sibling list is copied with dupList and placed under a new
				// PUBLICDECL root. For 'x: Integer; property P: Integer read FP;' the result is
				// PUBLICDECL with the VARDECL tree and the PROPERTYDECL tree as its two children.
				defaultPublicDeclarations_AST =
					astFactory.make( (new ASTArray(2)).add(astFactory.create(PUBLICDECL)).add(astFactory.dupList(defaultPublicDeclarations_AST)));
				currentAST.root = defaultPublicDeclarations_AST;
				// The pair's child pointer is moved to the last child of the new root, so a later
				// addASTChild appends after the existing definitions rather than replacing them.
				if ( (null != defaultPublicDeclarations_AST) && (null != defaultPublicDeclarations_AST.getFirstChild()) )
					currentAST.child = defaultPublicDeclarations_AST.getFirstChild();
				else
					{
						currentAST.child = defaultPublicDeclarations_AST;
					}
  currentAST.advanceChildToEnd();
}
			defaultPublicDeclarations_AST = currentAST.root;
			returnAST = defaultPublicDeclarations_AST;
		}
		
		/// <summary>
		/// Parses a semicolon followed by a routine declaration, but only when stillInClass accepts
		/// the text of LT(3), the token two places after that semicolon. For '; procedure
		/// TFoo.Bar', LT(1) is the semicolon, LT(2) is PROCEDURE_LIT and LT(3) is TFoo, so the text
		/// TFoo is tested.
		/// </summary>
		public void classProcedureAndFunctionDeclarationPart(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST classProcedureAndFunctionDeclarationPart_AST = null;
			AST classProcedureAndFunctionDeclarationPart_AST_in = null;
			// The predicate runs before anything is consumed. A false result throws
			// SemanticException, which is a RecognitionException, so it fails like any other parse
			// error.
			if (!( stillInClass(LT(3).getText()) ))
				throw new SemanticException("stillInClass(LT(3).getText()) ");
			// The leading semicolon is consumed without a node; only the declaration's tree is
			// returned.
			match(SEMI);
			procedureOrFunctionDeclaration();
			if (0 == inputState.guessing)
			{
				classProcedureAndFunctionDeclarationPart_AST_in = returnAST;
				astFactory.addASTChild(currentAST, returnAST);
			}
			classProcedureAndFunctionDeclarationPart_AST = currentAST.root;
			returnAST = classProcedureAndFunctionDeclarationPart_AST;
		}
		
		/// <summary>
		/// Parses one member definition inside a class section and returns its tree unchanged. The
		/// forms are a variable declaration with its trailing semicolon, a property, a constructor
		/// or destructor header, or a function or procedure header. Bodies are not parsed here; the
		/// Declaration rules further down add them.
		/// </summary>
		public void privatePublicDefinitions(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST privatePublicDefinitions_AST = null;
			
			// The first token alone picks the variable, property, constructor and destructor
			// forms. Function and procedure headers need the second token as well, since both may
			// start with CLASS.
			switch ( LA(1) )
			{
			case IDENT:
			case POUND:
			{
				variableDeclaration();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				// variableDeclaration stops before the semicolon, so it is consumed here. The
				// property, constructor and destructor rules match their own semicolons.
				match(SEMI);
				privatePublicDefinitions_AST = currentAST.root;
				break;
			}
			case PROPERTY:
			{
				propertyDeclarations();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				privatePublicDefinitions_AST = currentAST.root;
				break;
			}
			case CONSTRUCTOR:
			{
				constructorDefinition();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				privatePublicDefinitions_AST = currentAST.root;
				break;
			}
			case DESTRUCTOR:
			{
				destructorDefinition();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				privatePublicDefinitions_AST = currentAST.root;
				break;
			}
			default:
				// When the first token is CLASS, the second token decides: tokenSet_27_ selects
				// functionDefinition and tokenSet_28_ selects procedureDefinition. A CLASS
				// followed by neither throws NoViableAltException.
				if ((LA(1) == CLASS || LA(1) == FUNCTION_LIT) && (tokenSet_27_.member(LA(2))))
				{
					functionDefinition();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					privatePublicDefinitions_AST = currentAST.root;
				}
				else if ((LA(1) == CLASS || LA(1) == PROCEDURE_LIT) && (tokenSet_28_.member(LA(2))))
				{
					procedureDefinition();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					privatePublicDefinitions_AST = currentAST.root;
				}
			else
			{
				throw new NoViableAltException(LT(1), getFilename());
			}
			break; }
			returnAST = privatePublicDefinitions_AST;
		}
		
		/// <summary>
		/// Parses a destructor header with the same layout as constructorDefinition: an optional
		/// 'Owner.' qualifier, the name, an optional parameter list, a semicolon, then optional
		/// 'virtual;' and 'override;' markers spliced in as leading children of the DESTRUCTOR
		/// root. Unlike the constructor, the parameter list is chosen by LA(1) alone.
		/// </summary>
		public void destructorDefinition(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST destructorDefinition_AST = null;
			AST tmp296_AST = null;
			tmp296_AST = astFactory.create(LT(1));
			astFactory.makeASTRoot(currentAST, tmp296_AST);
			match(DESTRUCTOR);
			{
				if (((LA(1) == IDENT || LA(1) == POUND) && (tokenSet_32_.member(LA(2))))) {
					identifier();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					AST tmp297_AST = null;
					tmp297_AST = astFactory.create(LT(1));
					astFactory.addASTChild(currentAST, tmp297_AST);
					match(DOT);
				}
				else if ((LA(1) == IDENT || LA(1) == POUND) && (tokenSet_33_.member(LA(2)))) {
				}
				else {
					throw new NoViableAltException(LT(1), getFilename());
				}
				identifier();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				{
					// LPAREN calls formalParameterList and SEMI skips it. Any other token throws
					// before the header's semicolon is matched.
					switch ( LA(1) )
					{
					case LPAREN:
					{
						formalParameterList();
						if (0 == inputState.guessing)
						{
							astFactory.addASTChild(currentAST, returnAST);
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
				}
				match(SEMI);
				{
					switch ( LA(1) )
					{
					case VIRTUAL:
					{
						AST tmp299_AST = null;
						tmp299_AST = astFactory.create(LT(1));
						// Same splice as in constructorDefinition: the marker becomes the first
						// child, and later appends still go after the last child.
						tmp299_AST.setNextSibling(currentAST.root.getFirstChild());
						currentAST.root.setFirstChild(tmp299_AST);
						match(VIRTUAL);
						match(SEMI);
						break;
					}
					case IDENT:
					case BEGIN:
					case END:
					case POUND:
					case CLASS:
					case PRIVATE:
					case PROTECTED:
					case PUBLIC:
					case PROPERTY:
					case VAR:
					case PROCEDURE_LIT:
					case OVERRIDE:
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
					switch ( LA(1) )
					{
					case OVERRIDE:
					{
						AST tmp300_AST = null;
						tmp300_AST = astFactory.create(LT(1));
						// Prepended ahead of any VIRTUAL node already spliced in.
						tmp300_AST.setNextSibling(currentAST.root.getFirstChild());
						currentAST.root.setFirstChild(tmp300_AST);
						match(OVERRIDE);
						match(SEMI);
						break;
					}
					case IDENT:
					case BEGIN:
					case END:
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
				}
				destructorDefinition_AST = currentAST.root;
			}
			returnAST = destructorDefinition_AST;
		}
		
		/// <summary>
		/// Parses a single property declaration and hands its tree back through returnAST; it adds
		/// no node of its own.
		/// </summary>
		public void propertyDeclarations(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST propertyDeclarations_AST = null;
			
			propertyDeclaration();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			propertyDeclarations_AST = currentAST.root;
			returnAST = propertyDeclarations_AST;
		}
		
		/// <summary>
		/// Parses 'names : type' with an optional '= expression', stopping before the semicolon.
		/// The identifier list is parsed first, then the COLON token is made root and retyped to
		/// VARDECL. For 'a, b : Integer = 0' the tree is VARDECL with the names, the type, an EQUAL
		/// node and the expression as children, in that order.
		/// </summary>
		public void variableDeclaration(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST variableDeclaration_AST = null;
			Token  c = null;
			AST tmp301_AST = null;
			identifierList();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			c = LT(1);
			tmp301_AST = astFactory.create(c);
			// Making the colon the root here pushes the identifier children already collected
			// under it, which is why the names come before the type among VARDECL's children.
			astFactory.makeASTRoot(currentAST, tmp301_AST);
			match(COLON);
			if (0 == inputState.guessing)
			{
				tmp301_AST.setType(VARDECL);
			}
			type();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			{
				// Only EQUAL or SEMI may follow the type, so any other token after a declaration
				// throws here.
				switch ( LA(1) )
				{
				case EQUAL:
				{
					AST tmp302_AST = null;
					tmp302_AST = astFactory.create(LT(1));
					// The EQUAL token is kept as a node, which tells an initialised declaration
					// apart from a plain one by child shape.
					astFactory.addASTChild(currentAST, tmp302_AST);
					match(EQUAL);
					expression();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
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
			}
			variableDeclaration_AST = currentAST.root;
			returnAST = variableDeclaration_AST;
		}
		
		/// <summary>
		/// Parses 'property Name', an optional index in brackets of the form 'Index :
		/// ComponentType', then ': Type', an optional 'read Getter', an optional 'write Setter' and
		/// a semicolon, into a PROPERTYDECL tree. The name, the index parts, the type and the
		/// accessor parts are all direct children in source order. The bracket tokens and the index
		/// colon are kept as nodes; the colon before the type and the final semicolon are not.
		/// </summary>
		public void propertyDeclaration(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST propertyDeclaration_AST = null;
			Token  p = null;
			AST tmp303_AST = null;
			Token  r = null;
			AST tmp307_AST = null;
			Token  w = null;
			AST tmp308_AST = null;
			p = LT(1);
			tmp303_AST = astFactory.create(p);
			astFactory.makeASTRoot(currentAST, tmp303_AST);
			match(PROPERTY);
			if (0 == inputState.guessing)
			{
				tmp303_AST.setType(PROPERTYDECL);
			}
			identifier();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			{
				// LBRACK starts the index part and COLON skips it. Any other token after the name
				// throws.
				switch ( LA(1) )
				{
				case LBRACK:
				{
					AST tmp304_AST = null;
					tmp304_AST = astFactory.create(LT(1));
					astFactory.addASTChild(currentAST, tmp304_AST);
					match(LBRACK);
					identifier();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					AST tmp305_AST = null;
					tmp305_AST = astFactory.create(LT(1));
					astFactory.addASTChild(currentAST, tmp305_AST);
					match(COLON);
					componentType();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					AST tmp306_AST = null;
					tmp306_AST = astFactory.create(LT(1));
					astFactory.addASTChild(currentAST, tmp306_AST);
					match(RBRACK);
					break;
				}
				case COLON:
				{
					break;
				}
				default:
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				 }
			}
			// This colon, before the property type, is consumed without a node, unlike the colon
			// inside the index.
			match(COLON);
			type();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			{
				switch ( LA(1) )
				{
				case READ:
				{
					// The READ node is retyped to PROPERTYREADVAR and stays a sibling before the
					// getter, not its parent. For 'property Count: Integer read FCount write
					// SetCount;' the children are Count, the type, PROPERTYREADVAR, FCount,
					// PROPERTYWRITEVAR and SetCount.
					r = LT(1);
					tmp307_AST = astFactory.create(r);
					astFactory.addASTChild(currentAST, tmp307_AST);
					match(READ);
					identifier();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					if (0 == inputState.guessing)
					{
						tmp307_AST.setType(PROPERTYREADVAR);
					}
					break;
				}
				// WRITE is listed so that a property with only a write accessor passes this
				// switch. Read must come before write, since after a write clause only SEMI is
				// accepted.
				case SEMI:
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
			{
				switch ( LA(1) )
				{
				case WRITE:
				{
					// The WRITE node is retyped to PROPERTYWRITEVAR in the same way and likewise
					// stays a sibling of the setter.
					w = LT(1);
					tmp308_AST = astFactory.create(w);
					astFactory.addASTChild(currentAST, tmp308_AST);
					match(WRITE);
					identifier();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					if (0 == inputState.guessing)
					{
						tmp308_AST.setType(PROPERTYWRITEVAR);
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
			}
			match(SEMI);
			propertyDeclaration_AST = currentAST.root;
			returnAST = propertyDeclaration_AST;
		}
		
		/// <summary>
		/// Parses a full routine declaration, meaning header, optional local var section and block,
		/// by dispatching on the first token. CONSTRUCTOR and DESTRUCTOR go directly to their
		/// rules. CLASS, PROCEDURE_LIT and FUNCTION_LIT go through the second-token sets:
		/// tokenSet_28_ for procedures and tokenSet_27_ for functions. The chosen rule's tree is
		/// returned as is.
		/// </summary>
		public void procedureOrFunctionDeclaration(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST procedureOrFunctionDeclaration_AST = null;
			
			switch ( LA(1) )
			{
			case CONSTRUCTOR:
			{
				constructorDeclaration();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				procedureOrFunctionDeclaration_AST = currentAST.root;
				break;
			}
			case DESTRUCTOR:
			{
				destructorDeclaration();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				procedureOrFunctionDeclaration_AST = currentAST.root;
				break;
			}
			default:
				if ((LA(1) == CLASS || LA(1) == PROCEDURE_LIT) && (tokenSet_28_.member(LA(2))))
				{
					procedureDeclaration();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					procedureOrFunctionDeclaration_AST = currentAST.root;
				}
				else if ((LA(1) == CLASS || LA(1) == FUNCTION_LIT) && (tokenSet_27_.member(LA(2))))
				{
					functionDeclaration();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					procedureOrFunctionDeclaration_AST = currentAST.root;
				}
			else
			{
				throw new NoViableAltException(LT(1), getFilename());
			}
			break; }
			returnAST = procedureOrFunctionDeclaration_AST;
		}
		
		/// <summary>
		/// Parses a procedure header through procedureDefinition, then an optional local var
		/// section, then the body block. The three results are added to one ASTPair in that order.
		/// </summary>
		public void procedureDeclaration(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST procedureDeclaration_AST = null;
			procedureDefinition();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			{
				// The token after the header must be BEGIN or VAR. BEGIN is left unconsumed for
				// block, and VAR starts procedureVariableDeclarationPart. Any other token throws
				// NoViableAltException.
				switch ( LA(1) )
				{
				case BEGIN:
				{
					break;
				}
				case VAR:
				{
					procedureVariableDeclarationPart();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
				}
				default:
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				 }
			}
			block();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			procedureDeclaration_AST = currentAST.root;
			returnAST = procedureDeclaration_AST;
		}
		
		/// <summary>
		/// Same sequence as procedureDeclaration, with functionDefinition as the header.
		/// </summary>
		public void functionDeclaration(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST functionDeclaration_AST = null;
			
			functionDefinition();
			if (0 == inputState.guessing)
			{
				functionDeclaration_AST = returnAST;
				astFactory.addASTChild(currentAST, returnAST);
			}
			{
				switch ( LA(1) )
				{
				case BEGIN:
				{
					break;
				}
				case VAR:
				{
					procedureVariableDeclarationPart();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
				}
				default:
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				 }
			}
			block();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			functionDeclaration_AST = currentAST.root;
			returnAST = functionDeclaration_AST;
		}
		
		/// <summary>
		/// Same sequence, with constructorDefinition as the header. Any virtual and override
		/// markers are therefore read before the var section or the block.
		/// </summary>
		public void constructorDeclaration(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST constructorDeclaration_AST = null;
			constructorDefinition();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			{
				switch ( LA(1) )
				{
				case BEGIN:
				{
					break;
				}
				case VAR:
				{
					procedureVariableDeclarationPart();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
				}
				default:
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				 }
			}
			block();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			constructorDeclaration_AST = currentAST.root;
			returnAST = constructorDeclaration_AST;
		}
		
		/// <summary>
		/// Same sequence, with destructorDefinition as the header.
		/// </summary>
		public void destructorDeclaration(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST destructorDeclaration_AST = null;
			destructorDefinition();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			{
				switch ( LA(1) )
				{
				case BEGIN:
				{
					break;
				}
				case VAR:
				{
					procedureVariableDeclarationPart();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
				}
				default:
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				 }
			}
			block();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			destructorDeclaration_AST = currentAST.root;
			returnAST = destructorDeclaration_AST;
		}
		
		/// <summary>
		/// Returns the INLINE_VARDECL tree built by procedureVariableDeclarationPartPart without
		/// adding a node.
		/// </summary>
		public void procedureVariableDeclarationPart(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST procedureVariableDeclarationPart_AST = null;
			
			procedureVariableDeclarationPartPart();
			if (0 == inputState.guessing)
			{
				astFactory.addASTChild(currentAST, returnAST);
			}
			procedureVariableDeclarationPart_AST = currentAST.root;
			returnAST = procedureVariableDeclarationPart_AST;
		}
		
		/// <summary>
		/// Parses a 'var' keyword followed by one or more 'declaration;' pairs. It builds
		/// INLINE_VARDECL over one new 'var' node per declaration, each holding that declaration's
		/// VARDECL tree. The source VAR token gets no node. For 'var a: Integer; b: String;' the
		/// result is INLINE_VARDECL with two 'var' children, over a's VARDECL and b's VARDECL.
		/// </summary>
		public void procedureVariableDeclarationPartPart(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST procedureVariableDeclarationPartPart_AST = null;
			AST x_AST = null;
			match(VAR);
			variableDeclaration();
			if (0 == inputState.guessing)
			{
				x_AST = returnAST;
			}
			match(SEMI);
			if (0 == inputState.guessing)
			{
				procedureVariableDeclarationPartPart_AST = currentAST.root;
				// The first declaration creates the INLINE_VARDECL root; the inner make puts its
				// VARDECL under a fresh 'var' node. These nodes are made only outside guessing, so
				// under a predicate no tree is built.
				procedureVariableDeclarationPartPart_AST =
					astFactory.make( (new ASTArray(2)).add(astFactory.create(INLINE_VARDECL, "inlineVarDecl")).add(astFactory.make( (new ASTArray(2)).add(astFactory.create(VAR, "var")).add(x_AST))));
				currentAST.root = procedureVariableDeclarationPartPart_AST;
				if ( (null != procedureVariableDeclarationPartPart_AST) && (null != procedureVariableDeclarationPartPart_AST.getFirstChild()) )
					currentAST.child = procedureVariableDeclarationPartPart_AST.getFirstChild();
				else
					{
						currentAST.child = procedureVariableDeclarationPartPart_AST;
					}
  currentAST.advanceChildToEnd();
}
			{    // ( ... )*
				for (;;)
				{
					// Each further declaration must start with IDENT or POUND. The loop ends at
					// any other token, such as the BEGIN of the following block.
					if ((LA(1) == IDENT || LA(1) == POUND))
					{
						variableDeclaration();
						if (0 == inputState.guessing)
						{
							x_AST = returnAST;
						}
						match(SEMI);
						if (0 == inputState.guessing)
						{
							procedureVariableDeclarationPartPart_AST = currentAST.root;
							// Later declarations are attached with addChild directly on the root,
							// so each new 'var' node follows those already present.
							procedureVariableDeclarationPartPart_AST.addChild(astFactory.make( (new ASTArray(2)).add(astFactory.create(VAR, "var")).add(x_AST)));
						}
					}
					else
					{
						break;
					}
					
				}
			}    // ( ... )*
			procedureVariableDeclarationPartPart_AST = currentAST.root;
			returnAST = procedureVariableDeclarationPartPart_AST;
		}
		
		/// <summary>
		/// Parses a parenthesised, semicolon-separated list of parameter sections. The LPAREN token
		/// becomes the root and is retyped to ARGDECLS, and each section becomes a child. The
		/// separating semicolons and the RPAREN leave no node, so '()' yields a childless ARGDECLS
		/// node.
		/// </summary>
		public void formalParameterList(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST formalParameterList_AST = null;
			AST tmp336_AST = null;
			tmp336_AST = astFactory.create(LT(1));
			astFactory.makeASTRoot(currentAST, tmp336_AST);
			match(LPAREN);
			{
				// RPAREN allows an empty list. VAR, PROCEDURE_LIT, IDENT, POUND and FUNCTION_LIT
				// are the tokens that formalParameterSection accepts first.
				switch ( LA(1) )
				{
				case RPAREN:
				case SEMI:
				{
					break;
				}
				case VAR:
				case PROCEDURE_LIT:
				case IDENT:
				case POUND:
				case FUNCTION_LIT:
				{
					formalParameterSection();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					break;
				}
				default:
				{
					throw new NoViableAltException(LT(1), getFilename());
				}
				 }
			}
			{    // ( ... )*
				for (;;)
				{
					// Each semicolon must be followed by another section, so 'a: Integer;)' fails
					// inside formalParameterSection.
					if ((LA(1) == SEMI))
					{
						match(SEMI);
						formalParameterSection();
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
			}    // ( ... )*
			// A missing closing parenthesis makes match throw MismatchedTokenException here.
			match(RPAREN);
			if (0 == inputState.guessing)
			{
				formalParameterList_AST = currentAST.root;
				// Retyping happens only outside guessing; during a predicate the root keeps its
				// LPAREN type.
				formalParameterList_AST.setType(ARGDECLS);
			}
			formalParameterList_AST = currentAST.root;
			returnAST = formalParameterList_AST;
		}
		
		/// <summary>
		/// Parses one parameter section: either a bare group, or a group after VAR, FUNCTION_LIT or
		/// PROCEDURE_LIT. In the second case the keyword node becomes the root over the ARGDECL
		/// tree, so 'var a, b: Integer' yields VAR with one ARGDECL child.
		/// </summary>
		public void formalParameterSection(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST formalParameterSection_AST = null;
			
			switch ( LA(1) )
			{
			case IDENT:
			case POUND:
			{
				parameterGroup();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				formalParameterSection_AST = currentAST.root;
				break;
			}
			case VAR:
			{
				AST tmp340_AST = null;
				tmp340_AST = astFactory.create(LT(1));
				astFactory.makeASTRoot(currentAST, tmp340_AST);
				match(VAR);
				parameterGroup();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				formalParameterSection_AST = currentAST.root;
				break;
			}
			case FUNCTION_LIT:
			{
				AST tmp341_AST = null;
				tmp341_AST = astFactory.create(LT(1));
				astFactory.makeASTRoot(currentAST, tmp341_AST);
				match(FUNCTION_LIT);
				parameterGroup();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				formalParameterSection_AST = currentAST.root;
				break;
			}
			case PROCEDURE_LIT:
			{
				AST tmp342_AST = null;
				tmp342_AST = astFactory.create(LT(1));
				astFactory.makeASTRoot(currentAST, tmp342_AST);
				match(PROCEDURE_LIT);
				parameterGroup();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				formalParameterSection_AST = currentAST.root;
				break;
			}
			default:
			{
				throw new NoViableAltException(LT(1), getFilename());
			}
			 }
			returnAST = formalParameterSection_AST;
		}
		
		/// <summary>
		/// Parses 'names : type' and returns a fresh ARGDECL node over the identifier-list tree and
		/// the type tree. Both alternatives pass the same two-token test, so a syntactic predicate
		/// chooses between them. It tries identifierList, COLON and typeIdentifier first; if that
		/// succeeds the type is read as a typeIdentifier, otherwise as a structuredType.
		/// </summary>
		public void parameterGroup(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST parameterGroup_AST = null;
			AST idl_AST = null;
			AST tp_AST = null;
			AST idl2_AST = null;
			AST st_AST = null;
			bool synPredMatched352 = false;
			if (((LA(1) == IDENT || LA(1) == POUND) && (tokenSet_44_.member(LA(2))))) {
				// mark saves the input position, and raising guessing makes the trial parse
				// consume tokens without building trees. rewind and the decrement restore both,
				// whether or not the trial matched.
				int _m352 = mark();
				synPredMatched352 = true;
				inputState.guessing++;
				try {
					{
						identifierList();
						match(COLON);
						typeIdentifier();
					}
				}
				catch (RecognitionException) {
					// Any RecognitionException during the trial only marks the predicate false; it
					// is not passed on.
					synPredMatched352 = false;
				}
				rewind(_m352);
				inputState.guessing--;
			}
			// Taken only when the trial succeeded. The same tokens are then parsed again for real,
			// this time building the tree.
			if ( synPredMatched352 )
			{
				identifierList();
				if (0 == inputState.guessing)
				{
					idl_AST = returnAST;
				}
				match(COLON);
				typeIdentifier();
				if (0 == inputState.guessing)
				{
					tp_AST = returnAST;
				}
				if (0 == inputState.guessing)
				{
					parameterGroup_AST = currentAST.root;
					// The ARGDECL root is newly created, with the names and then the type as
					// children. For 'a, b: Integer' this is ARGDECL over the identifier list and
					// the Integer type.
					parameterGroup_AST =
						astFactory.make( (new ASTArray(3)).add(astFactory.create(ARGDECL, "argdecl")).add(idl_AST).add(tp_AST));
					currentAST.root = parameterGroup_AST;
					// The child pointer is moved to the last child, so any later addition would
					// append after the type.
					if ( (null != parameterGroup_AST) && (null != parameterGroup_AST.getFirstChild()) )
						currentAST.child = parameterGroup_AST.getFirstChild();
					else
						{
							currentAST.child = parameterGroup_AST;
						}
	  currentAST.advanceChildToEnd();
	}
			}
			else if ((LA(1) == IDENT || LA(1) == POUND) && (tokenSet_44_.member(LA(2)))) {
				identifierList();
				if (0 == inputState.guessing)
				{
					// Reached when the predicate failed on these same tokens. The names and the
					// colon are read again, and the type goes to structuredType.
					idl2_AST = returnAST;
				}
				match(COLON);
				structuredType();
				if (0 == inputState.guessing)
				{
					st_AST = returnAST;
				}
				if (0 == inputState.guessing)
				{
					parameterGroup_AST = currentAST.root;
					parameterGroup_AST =
						astFactory.make( (new ASTArray(3)).add(astFactory.create(ARGDECL, "argdecl")).add(idl2_AST).add(st_AST));
					currentAST.root = parameterGroup_AST;
					if ( (null != parameterGroup_AST) && (null != parameterGroup_AST.getFirstChild()) )
						currentAST.child = parameterGroup_AST.getFirstChild();
					else
						{
							currentAST.child = parameterGroup_AST;
						}
	  currentAST.advanceChildToEnd();
	}
			}
			else
			{
				// Reached only when the first two tokens are not IDENT or POUND followed by a
				// tokenSet_44_ member.
				throw new NoViableAltException(LT(1), getFilename());
			}
			
			returnAST = parameterGroup_AST;
		}
		
		/// <summary>
		/// Parses a function header: FUNCTION_LIT as the root, an optional 'Owner.' qualifier, the
		/// name, an optional parameter list, an optional ': resultType', then a semicolon. The
		/// colon before the result type and the semicolon are consumed without nodes, and the
		/// result-type tree comes after the parameter list.
		/// </summary>
		public void functionDefinition2(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST functionDefinition2_AST = null;
			AST tmp352_AST = null;
			tmp352_AST = astFactory.create(LT(1));
			astFactory.makeASTRoot(currentAST, tmp352_AST);
			match(FUNCTION_LIT);
			{
				// The plain-name branch tests tokenSet_45_ rather than the tokenSet_33_ used in
				// the constructor and destructor headers, since a colon may follow a function
				// name.
				if (((LA(1) == IDENT || LA(1) == POUND) && (tokenSet_32_.member(LA(2))))) {
					identifier();
					if (0 == inputState.guessing)
					{
						astFactory.addASTChild(currentAST, returnAST);
					}
					AST tmp353_AST = null;
					tmp353_AST = astFactory.create(LT(1));
					astFactory.addASTChild(currentAST, tmp353_AST);
					match(DOT);
				}
				else if ((LA(1) == IDENT || LA(1) == POUND) && (tokenSet_45_.member(LA(2)))) {
				}
				else {
					throw new NoViableAltException(LT(1), getFilename());
				}
				identifier();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				{
					// Only LPAREN, COLON or SEMI may follow the name. COLON and SEMI skip the
					// parameter list.
					switch ( LA(1) )
					{
					case LPAREN:
					{
						formalParameterList();
						if (0 == inputState.guessing)
						{
							astFactory.addASTChild(currentAST, returnAST);
						}
						break;
					}
					case COLON:
					case SEMI:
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
					// COLON introduces the result type, and SEMI ends the header without one.
					switch ( LA(1) )
					{
					case COLON:
					{
						match(COLON);
						resultType();
						if (0 == inputState.guessing)
						{
							astFactory.addASTChild(currentAST, returnAST);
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
				}
				match(SEMI);
				functionDefinition2_AST = currentAST.root;
			}
			returnAST = functionDefinition2_AST;
		}
		
		/// <summary>
		/// Chooses between typeIdentifier and structuredType from LA(1) alone. Named and built-in
		/// type tokens go to typeIdentifier, while ARRAY, RECORD, SET and PACKED go to
		/// structuredType. Any other token throws.
		/// </summary>
		public void resultType(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST resultType_AST = null;
			
			switch ( LA(1) )
			{
			case IDENT:
			case POUND:
			case CHAR:
			case BOOL:
			case INTEGER:
			case REAL:
			case STRING:
			{
				typeIdentifier();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				resultType_AST = currentAST.root;
				break;
			}
			case ARRAY:
			case RECORD:
			case SET:
			case PACKED:
			{
				structuredType();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				resultType_AST = currentAST.root;
				break;
			}
			default:
			{
				throw new NoViableAltException(LT(1), getFilename());
			}
			 }
			returnAST = resultType_AST;
		}
		
		/// <summary>
		/// Returns formalParameterList's tree when LA(1) is LPAREN. On SEMI it consumes nothing and
		/// returns null, leaving the semicolon for constructorDefinition to match.
		/// </summary>
		public void constructorFormalParameterList(  ) //throws RecognitionException, TokenStreamException
{
			
			returnAST = null;
			ASTPair currentAST = new ASTPair();
			AST constructorFormalParameterList_AST = null;
			
			switch ( LA(1) )
			{
			case LPAREN:
			{
				formalParameterList();
				if (0 == inputState.guessing)
				{
					astFactory.addASTChild(currentAST, returnAST);
				}
				constructorFormalParameterList_AST = currentAST.root;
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
			returnAST = constructorFormalParameterList_AST;
		}
		
		
		/// <summary>
		/// Creates a default ASTFactory only when none is set, so a factory assigned beforehand is
		/// kept. It then configures the factory through initializeASTFactory.
		/// </summary>
		private void initializeFactory()
		{
			if (astFactory == null)
			{
				astFactory = new antlr.ASTFactory();
			}
			initializeASTFactory( astFactory );
		}
		/// <summary>
		/// Gives EXPONENT to the factory as its highest node type, which the factory uses to size
		/// its per-type lookup.
		/// </summary>
		static public void initializeASTFactory( ASTFactory factory )
		{
			factory.setMaxNodeType(EXPONENT);
		}
		
		/// <summary>
		/// Each mk_tokenSet method returns the words of a bit set over token types, with bit n of
		/// the array standing for token type n. The BitSet fields wrap these arrays once.
		/// </summary>
		private static long[] mk_tokenSet_0_()
		{
			long[] data = { 1232860397992673282L, 574463334795968520L, 3680L, 0L, 0L, 0L};
			return data;
		}
		
		private static long[] mk_tokenSet_1_()
		{
			long[] data = { 1157425104234217472L, 560698153624403976L, 0L, 0L};
			return data;
		}
		
		private static long[] mk_tokenSet_2_()
		{
			long[] data = { 4327959241903046656L, 562809215956049933L, 0L, 0L};
			return data;
		}
		
		private static long[] mk_tokenSet_3_()
		{
			long[] data = { 4111786459789262850L, 562811454707752973L, 0L, 0L};
			return data;
		}
		
		private static long[] mk_tokenSet_4_()
		{
			long[] data = { 292733975779082240L, 2392537302040576L, 0L, 0L};
			return data;
		}
		
		private static long[] mk_tokenSet_5_()
		{
			long[] data = { 1157425104234217472L, 2251799813685256L, 0L, 0L};
			return data;
		}
		
		private static long[] mk_tokenSet_6_()
		{
			long[] data = { 4039728865751334912L, 562809215956049933L, 0L, 0L};
			return data;
		}
		
		private static long[] mk_tokenSet_7_()
		{
			long[] data = { 1157425104234217472L, 560698153607626760L, 0L, 0L};
			return data;
		}
		
		private static long[] mk_tokenSet_8_()
		{
			long[] data = { -67553994410557438L, 562838547371917311L, 24L, 0L, 0L, 0L};
			return data;
		}
		
		/// <summary>
		/// These sets are static and readonly, so each is built once and shared by every parser
		/// instance. The rule methods here only call member on them.
		/// </summary>
		public static readonly antlr.collections.impl.BitSet tokenSet_0_ = new antlr.collections.impl.BitSet(mk_tokenSet_0_());
		public static readonly antlr.collections.impl.BitSet tokenSet_1_ = new antlr.collections.impl.BitSet(mk_tokenSet_1_());
		public static readonly antlr.collections.impl.BitSet tokenSet_2_ = new antlr.collections.impl.BitSet(mk_tokenSet_2_());
		public static readonly antlr.collections.impl.BitSet tokenSet_3_ = new antlr.collections.impl.BitSet(mk_tokenSet_3_());
		public static readonly antlr.collections.impl.BitSet tokenSet_4_ = new antlr.collections.impl.BitSet(mk_tokenSet_4_());
		public static readonly antlr.collections.impl.BitSet tokenSet_5_ = new antlr.collections.impl.BitSet(mk_tokenSet_5_());
		public static readonly antlr.collections.impl.BitSet tokenSet_6_ = new antlr.collections.impl.BitSet(mk_tokenSet_6_());
		public static readonly antlr.collections.impl.BitSet tokenSet_7_ = new antlr.collections.impl.BitSet(mk_tokenSet_7_());
		public static readonly antlr.collections.impl.BitSet tokenSet_8_ = new antlr.collections.impl.BitSet(mk_tokenSet_8_());
		
		private static long[] mk_tokenSet_9_()
		{
			// IDENT AT LBRACK LBRACK2 LPAREN PLUS MINUS NOT NIL INHERITED NUM_INT NUM_REAL STRING_LITERAL CHR POUND CHAR BOOL INTEGER REAL STRING
			long[] data = { 3463268113447911424L, 562809215956049929L, 0L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_9_ = new antlr.collections.impl.BitSet(mk_tokenSet_9_());
		
		private static long[] mk_tokenSet_10_()
		{
			// EOF IDENT SEMI COLON DOT AT LBRACK COMMA RBRACK LBRACK2 RBRACK2 POINTER LPAREN RPAREN EQUAL NOT_EQUAL LESST LE GE GT IN AS PLUS MINUS OR STAR SLASH DIV MOD AND NOT NIL DOTDOT INHERITED END EXCEPT THEN ELSE OF DO UNTIL TO DOWNTO NUM_INT NUM_REAL STRING_LITERAL CHR POUND CHAR BOOL INTEGER REAL STRING READ WRITE
			long[] data = { -355784370562269182L, 562838547371917311L, 24L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_10_ = new antlr.collections.impl.BitSet(mk_tokenSet_10_());
		
		private static long[] mk_tokenSet_11_()
		{
			// NIL NUM_INT NUM_REAL STRING_LITERAL CHR POUND
			long[] data = { 0L, 4362862143209472L, 0L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_11_ = new antlr.collections.impl.BitSet(mk_tokenSet_11_());
		
		private static long[] mk_tokenSet_12_()
		{
			// EOF IDENT SEMI COLON COMMA RBRACK RBRACK2 LPAREN RPAREN EQUAL NOT_EQUAL LESST LE GE GT IN AS PLUS MINUS OR STAR SLASH DIV MOD AND DOTDOT END EXCEPT THEN ELSE OF DO UNTIL TO DOWNTO NUM_INT POUND READ WRITE
			long[] data = { -4391009636686233598L, 2421868717932538L, 24L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_12_ = new antlr.collections.impl.BitSet(mk_tokenSet_12_());
		
		private static long[] mk_tokenSet_13_()
		{
			// IDENT POUND CHAR BOOL INTEGER REAL STRING
			long[] data = { 4503599627370496L, 560698153607626752L, 0L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_13_ = new antlr.collections.impl.BitSet(mk_tokenSet_13_());
		
		private static long[] mk_tokenSet_14_()
		{
			// IDENT LPAREN NUM_INT POUND
			long[] data = { 4503599627370496L, 2392537302040584L, 0L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_14_ = new antlr.collections.impl.BitSet(mk_tokenSet_14_());
		
		private static long[] mk_tokenSet_15_()
		{
			// EOF IDENT SEMI AT LPAREN INHERITED GOTO RAISE RETURNSTATEMENT ABORTSTATEMENT BEGIN END TRY_LIT EXCEPT IF ELSE CASE WHILE REPEAT UNTIL FOR WITH CONST NUM_INT POUND TYPE CLASS CHAR BOOL INTEGER REAL STRING VAR PROCEDURE_LIT FUNCTION_LIT CONSTRUCTOR DESTRUCTOR
			long[] data = { 1229482698272145410L, 574463334795968520L, 3680L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_15_ = new antlr.collections.impl.BitSet(mk_tokenSet_15_());
		
		private static long[] mk_tokenSet_16_()
		{
			// EOF SEMI END EXCEPT ELSE UNTIL
			long[] data = { 72057594037927938L, 2238751703040L, 0L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_16_ = new antlr.collections.impl.BitSet(mk_tokenSet_16_());
		
		private static long[] mk_tokenSet_17_()
		{
			// EOF CS_INCLUDE SET_OPTVAR IDENT SEMI AT LBRACK LBRACK2 LPAREN PLUS MINUS NOT NIL INHERITED GOTO RAISE RETURNSTATEMENT ABORTSTATEMENT BEGIN END TRY_LIT EXCEPT IF ELSE CASE WHILE REPEAT UNTIL FOR WITH CONST NUM_INT NUM_REAL STRING_LITERAL CHR POUND TYPE CLASS CHAR BOOL INTEGER REAL STRING VAR PROCEDURE_LIT FUNCTION_LIT CONSTRUCTOR DESTRUCTOR
			long[] data = { 3538703407206367234L, 576433659639259145L, 3680L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_17_ = new antlr.collections.impl.BitSet(mk_tokenSet_17_());
		
		private static long[] mk_tokenSet_18_()
		{
			// SEMI END ELSE
			long[] data = { 72057594037927936L, 35433480192L, 0L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_18_ = new antlr.collections.impl.BitSet(mk_tokenSet_18_());
		
		private static long[] mk_tokenSet_19_()
		{
			// IDENT DOT AT LBRACK RBRACK LBRACK2 RBRACK2 POINTER LPAREN EQUAL NOT_EQUAL LESST LE GE GT IN AS PLUS MINUS OR STAR SLASH DIV MOD AND NOT NIL DOTDOT INHERITED NUM_INT NUM_REAL STRING_LITERAL CHR POUND CHAR BOOL INTEGER REAL STRING
			long[] data = { -5183643171103440896L, 562809215966511087L, 0L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_19_ = new antlr.collections.impl.BitSet(mk_tokenSet_19_());
		
		private static long[] mk_tokenSet_20_()
		{
			// IDENT COLON DOT AT LBRACK COMMA RBRACK LBRACK2 RBRACK2 POINTER LPAREN EQUAL NOT_EQUAL LESST LE GE GT IN AS PLUS MINUS OR STAR SLASH DIV MOD AND NOT NIL INHERITED NUM_INT NUM_REAL STRING_LITERAL CHR POUND CHAR BOOL INTEGER REAL STRING
			long[] data = { -427841964600197120L, 562809215958122479L, 0L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_20_ = new antlr.collections.impl.BitSet(mk_tokenSet_20_());
		
		private static long[] mk_tokenSet_21_()
		{
			// EOF SEMI COLON COMMA RBRACK RBRACK2 RPAREN EQUAL DOTDOT END EXCEPT ELSE UNTIL READ WRITE
			long[] data = { -4395513236313604094L, 2238760091698L, 24L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_21_ = new antlr.collections.impl.BitSet(mk_tokenSet_21_());
		
		private static long[] mk_tokenSet_22_()
		{
			// EOF IDENT SEMI COLON COMMA RBRACK RBRACK2 RPAREN EQUAL DOTDOT END EXCEPT ELSE UNTIL NUM_INT POUND READ WRITE
			long[] data = { -4391009636686233598L, 2394776062132274L, 24L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_22_ = new antlr.collections.impl.BitSet(mk_tokenSet_22_());
		
		private static long[] mk_tokenSet_23_()
		{
			// IDENT NUM_INT POUND
			long[] data = { 4503599627370496L, 2392537302040576L, 0L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_23_ = new antlr.collections.impl.BitSet(mk_tokenSet_23_());
		
		private static long[] mk_tokenSet_24_()
		{
			// EOF IDENT SEMI COLON DOT AT LBRACK COMMA RBRACK LBRACK2 RBRACK2 POINTER LPAREN RPAREN EQUAL NOT_EQUAL LESST LE GE GT IN AS PLUS MINUS OR STAR SLASH DIV MOD AND NOT NIL DOTDOT INHERITED END EXCEPT ELSE UNTIL NUM_INT NUM_REAL STRING_LITERAL CHR POUND CHAR BOOL INTEGER REAL STRING READ WRITE
			long[] data = { -355784370562269182L, 562811454718214143L, 24L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_24_ = new antlr.collections.impl.BitSet(mk_tokenSet_24_());
		
		private static long[] mk_tokenSet_25_()
		{
			// IDENT EQUAL NUM_INT POUND
			long[] data = { 4503599627370496L, 2392537302040608L, 0L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_25_ = new antlr.collections.impl.BitSet(mk_tokenSet_25_());
		
		private static long[] mk_tokenSet_26_()
		{
			// IDENT AT LBRACK LBRACK2 POINTER LPAREN PLUS MINUS NOT NIL INHERITED NUM_INT NUM_REAL STRING_LITERAL CHR POUND CHAR BOOL INTEGER REAL STRING PACKED ARRAY RECORD SET
			long[] data = { 3463268113447911424L, 9209720500507402253L, 0L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_26_ = new antlr.collections.impl.BitSet(mk_tokenSet_26_());
		
		private static long[] mk_tokenSet_27_()
		{
			// IDENT POUND FUNCTION_LIT
			long[] data = { 4503599627370496L, 2251799813685248L, 512L, 0L};
			return data;
		}
		/// <summary>
		/// Second-token test that marks a function header. privatePublicDefinitions and
		/// procedureOrFunctionDeclaration use it when the first token is CLASS or FUNCTION_LIT.
		/// </summary>
		public static readonly antlr.collections.impl.BitSet tokenSet_27_ = new antlr.collections.impl.BitSet(mk_tokenSet_27_());
		
		private static long[] mk_tokenSet_28_()
		{
			// IDENT POUND PROCEDURE_LIT
			long[] data = { 4503599627370496L, 2251799813685248L, 64L, 0L};
			return data;
		}
		/// <summary>
		/// Second-token test that marks a procedure header, the counterpart of tokenSet_27_ when
		/// the first token is CLASS or PROCEDURE_LIT.
		/// </summary>
		public static readonly antlr.collections.impl.BitSet tokenSet_28_ = new antlr.collections.impl.BitSet(mk_tokenSet_28_());
		
		private static long[] mk_tokenSet_29_()
		{
			// CLASS PROCEDURE_LIT FUNCTION_LIT CONSTRUCTOR DESTRUCTOR
			long[] data = { 0L, 9007199254740992L, 3648L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_29_ = new antlr.collections.impl.BitSet(mk_tokenSet_29_());
		
		private static long[] mk_tokenSet_30_()
		{
			// EOF IDENT SEMI BEGIN END EXCEPT ELSE UNTIL POUND CLASS PRIVATE PROTECTED PUBLIC PROPERTY VAR PROCEDURE_LIT VIRTUAL OVERRIDE FUNCTION_LIT CONSTRUCTOR DESTRUCTOR
			long[] data = { 76561193665298434L, -9212110798497775616L, 4071L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_30_ = new antlr.collections.impl.BitSet(mk_tokenSet_30_());
		
		private static long[] mk_tokenSet_31_()
		{
			// EOF CS_INCLUDE SET_OPTVAR IDENT SEMI COLON AT LBRACK COMMA LBRACK2 LPAREN PLUS MINUS NOT NIL INHERITED GOTO RAISE RETURNSTATEMENT ABORTSTATEMENT BEGIN END TRY_LIT EXCEPT IF ELSE CASE WHILE REPEAT UNTIL FOR WITH CONST NUM_INT NUM_REAL STRING_LITERAL CHR POUND TYPE CLASS CHAR BOOL INTEGER REAL STRING PRIVATE PROTECTED PUBLIC PROPERTY VAR PROCEDURE_LIT FUNCTION_LIT CONSTRUCTOR DESTRUCTOR
			long[] data = { 8294504613709611010L, -8646938377215516663L, 3687L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_31_ = new antlr.collections.impl.BitSet(mk_tokenSet_31_());
		
		private static long[] mk_tokenSet_32_()
		{
			// IDENT DOT NUM_INT POUND
			long[] data = { 580964351930793984L, 2392537302040576L, 0L, 0L};
			return data;
		}
		/// <summary>
		/// Second-token test that selects the qualified 'Owner.' branch in the constructor,
		/// destructor and function headers.
		/// </summary>
		public static readonly antlr.collections.impl.BitSet tokenSet_32_ = new antlr.collections.impl.BitSet(mk_tokenSet_32_());
		
		private static long[] mk_tokenSet_33_()
		{
			// IDENT SEMI LPAREN NUM_INT POUND
			long[] data = { 76561193665298432L, 2392537302040584L, 0L, 0L};
			return data;
		}
		/// <summary>
		/// Second-token test that selects the unqualified name in the constructor and destructor
		/// headers.
		/// </summary>
		public static readonly antlr.collections.impl.BitSet tokenSet_33_ = new antlr.collections.impl.BitSet(mk_tokenSet_33_());
		
		private static long[] mk_tokenSet_34_()
		{
			// EOF IDENT SEMI COMMA RBRACK RBRACK2 RPAREN EQUAL END EXCEPT ELSE UNTIL NUM_INT POUND READ WRITE
			long[] data = { -4535124824762089470L, 2394776053743666L, 24L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_34_ = new antlr.collections.impl.BitSet(mk_tokenSet_34_());
		
		private static long[] mk_tokenSet_35_()
		{
			// EOF IDENT SEMI RBRACK RPAREN EQUAL END EXCEPT ELSE UNTIL NUM_INT POUND READ WRITE
			long[] data = { -9146810843189477374L, 2394776053743664L, 24L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_35_ = new antlr.collections.impl.BitSet(mk_tokenSet_35_());
		
		private static long[] mk_tokenSet_36_()
		{
			// EOF IDENT SEMI DOT AT LBRACK RBRACK LBRACK2 RBRACK2 POINTER LPAREN RPAREN EQUAL NOT_EQUAL LESST LE GE GT IN AS PLUS MINUS OR STAR SLASH DIV MOD AND NOT NIL DOTDOT INHERITED END EXCEPT ELSE CASE OF UNTIL NUM_INT NUM_REAL STRING_LITERAL CHR POUND CHAR BOOL INTEGER REAL STRING ARRAY RECORD SET READ WRITE
			long[] data = { -5111585577065512958L, 8633262193124573183L, 24L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_36_ = new antlr.collections.impl.BitSet(mk_tokenSet_36_());
		
		private static long[] mk_tokenSet_37_()
		{
			// SEMI RPAREN END
			long[] data = { 72057594037927936L, 1073741840L, 0L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_37_ = new antlr.collections.impl.BitSet(mk_tokenSet_37_());
		
		private static long[] mk_tokenSet_38_()
		{
			// IDENT COLON NUM_INT POUND
			long[] data = { 148618787703226368L, 2392537302040576L, 0L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_38_ = new antlr.collections.impl.BitSet(mk_tokenSet_38_());
		
		private static long[] mk_tokenSet_39_()
		{
			// IDENT OF NUM_INT POUND
			long[] data = { 4503599627370496L, 2392674740994048L, 0L, 0L};
			return data;
		}
		public static readonly antlr.collections.impl.BitSet tokenSet_39_ = new antlr.collections.impl.BitSet(mk_tokenSet_39_());
		
		private static long[] mk_tokenSet_40_()
		{
			// IDENT SEMI RPAREN BEGIN END POUND CLASS PRIVATE PROTECTED PUBLIC PROPERTY VAR PROCEDURE_LIT VIRTUAL OVERRIDE FUNCTION_LIT CONSTRUCTOR DESTRUCTOR
			long[] data = { 76561193665298432L, -9212113036175736816L, 4071L, 0L};
			return data;
		}
		/// <summary>
		/// Second-token test after a constructor name, which lets constructorFormalParameterList
		/// run when LA(1) is SEMI or LPAREN.
		/// </summary>
		public static readonly antlr.collections.impl.BitSet tokenSet_40_ = new antlr.collections.impl.BitSet(mk_tokenSet_40_());
		
		private static long[] mk_tokenSet_41_()
		{
			// IDENT BEGIN END POUND CLASS PRIVATE PROTECTED PUBLIC PROPERTY VAR PROCEDURE_LIT VIRTUAL OVERRIDE FUNCTION_LIT CONSTRUCTOR DESTRUCTOR
			long[] data = { 4503599627370496L, -9212113036175736832L, 4071L, 0L};
			return data;
		}
		/// <summary>
		/// Second-token test after a constructor name, which lets a SEMI end the header with no
		/// parameter rule.
		/// </summary>
		public static readonly antlr.collections.impl.BitSet tokenSet_41_ = new antlr.collections.impl.BitSet(mk_tokenSet_41_());
		
		private static long[] mk_tokenSet_42_()
		{
			// IDENT POUND CLASS PROPERTY PROCEDURE_LIT FUNCTION_LIT CONSTRUCTOR DESTRUCTOR
			long[] data = { 4503599627370496L, 11258999068426240L, 3652L, 0L};
			return data;
		}
		/// <summary>
		/// First-token test for a member definition. The access sections pair it with tokenSet_43_,
		/// while defaultPublicDeclarations uses it alone.
		/// </summary>
		public static readonly antlr.collections.impl.BitSet tokenSet_42_ = new antlr.collections.impl.BitSet(mk_tokenSet_42_());
		
		private static long[] mk_tokenSet_43_()
		{
			// IDENT COLON COMMA NUM_INT POUND PROCEDURE_LIT FUNCTION_LIT
			long[] data = { 4760304806130614272L, 2392537302040576L, 576L, 0L};
			return data;
		}
		/// <summary>
		/// Second-token test paired with tokenSet_42_ in the private, protected and public section
		/// loops.
		/// </summary>
		public static readonly antlr.collections.impl.BitSet tokenSet_43_ = new antlr.collections.impl.BitSet(mk_tokenSet_43_());
		
		private static long[] mk_tokenSet_44_()
		{
			// IDENT COLON COMMA NUM_INT POUND
			long[] data = { 4760304806130614272L, 2392537302040576L, 0L, 0L};
			return data;
		}
		/// <summary>
		/// Second-token test in parameterGroup. Both of its alternatives use it, so the predicate
		/// makes the actual choice.
		/// </summary>
		public static readonly antlr.collections.impl.BitSet tokenSet_44_ = new antlr.collections.impl.BitSet(mk_tokenSet_44_());
		
		private static long[] mk_tokenSet_45_()
		{
			// IDENT SEMI COLON LPAREN NUM_INT POUND
			long[] data = { 220676381741154304L, 2392537302040584L, 0L, 0L};
			return data;
		}
		/// <summary>
		/// Second-token test for an unqualified name in functionDefinition2.
		/// </summary>
		public static readonly antlr.collections.impl.BitSet tokenSet_45_ = new antlr.collections.impl.BitSet(mk_tokenSet_45_());
		
	}
