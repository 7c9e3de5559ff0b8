/*
 * Walks an ANTLR expression tree and prints equivalent C#-style source text through print, keeping
 * operator order and wrapping each binary operation in parentheses. expression dispatches on the
 * node type, writes the operator text and recurses into operands. It hands calls, sets, string
 * literals and variables to sibling tree-walking methods. propertyStatement emits chained member
 * accesses, turning an inherited call into "base." and joining nested calls with ".". Both methods
 * share the parser's inputState.guessing counter, the retTree_ field that carries the walk
 * position back to the caller, and the inArithmeticExpression flag.
 */
using System;
using antlr;
using antlr.collections;

public partial class WScriptEmitter : antlr.TreeParser {

	/// <summary>
	/// Prints one expression subtree rooted at _t and leaves retTree_ on the node after it. Each
	/// binary case prints "(", the left operand, the operator and the right operand, then ")". For
	/// example PLUS(STAR(a,b),c) comes out as "((a * b) + c)", so the explicit parentheses keep the
	/// tree's grouping whatever the target precedence is.
	/// </summary>
	public void expression(AST _t) {
		AST expression_AST_in = _t;
		AST equalNode = null;
		AST equalLeft = null;
		AST equalRight = null;
		AST notEqualNode = null;
		AST notEqualLeft = null;
		AST notEqualRight = null;
		AST lessNode = null;
		AST lessLeft = null;
		AST lessRight = null;
		AST lessEqualNode = null;
		AST lessEqualLeft = null;
		AST lessEqualRight = null;
		AST greaterEqualNode = null;
		AST greaterEqualLeft = null;
		AST greaterEqualRight = null;
		AST greaterNode = null;
		AST greaterLeft = null;
		AST greaterRight = null;
		AST inNode = null;
		AST inLeft = null;
		AST inRight = null;
		AST unaryPlusNode = null;
		AST plusNode = null;
		AST plusLeft = null;
		AST plusRight = null;
		AST minusNode = null;
		AST minusLeft = null;
		AST minusRight = null;
		AST unaryMinusNode = null;
		AST orNode = null;
		AST orLeft = null;
		AST orRight = null;
		AST multiplyNode = null;
		AST multiplyLeft = null;
		AST multiplyRight = null;
		AST divideNode = null;
		AST divideLeft = null;
		AST divideRight = null;
		AST intDivideNode = null;
		AST intDivideLeft = null;
		AST intDivideRight = null;
		AST modNode = null;
		AST modLeft = null;
		AST modRight = null;
		AST andNode = null;
		AST andLeft = null;
		AST andRight = null;
		AST notNode = null;
		AST notOperand = null;
		AST asNode = null;
		AST variableNode = null;
		AST procedureNode = null;
		AST setNode = null;
		AST intNode = null;
		AST realNode = null;
		AST chrNode = null;
		AST stringNode = null;
		AST nilNode = null;
		AST constantNode = null;
		
		// A RecognitionException thrown by any branch is handled by the catch at the end of the
		// method, which decides between reporting and rethrowing.
		try {      // for error handling
			// ASTNULL stands in for a missing node so reading _t.Type cannot throw; a null tree
			// then falls through to NoViableAltException in the default branch.
			if (_t == null) _t = ASTNULL;
			switch ( _t.Type ) {
			case EQUAL:
			{
				// Saving the root lets the walk return to this node after descending into its
				// children, so it can then step to the node's sibling.
				AST __t35 = _t;
				equalNode = _t==ASTNULL ? null :_t;
				match(_t,EQUAL);
				_t = _t.getFirstChild();
				// Output is written only when guessing is zero; inside a syntactic predicate the
				// tree is matched without printing anything.
				if (0 == inputState.guessing)
				{
					print("(");
				}
				equalLeft = _t==ASTNULL ? null : _t;
				expression(_t);
				// Each recursive call reports where it stopped through retTree_, which is the
				// right operand's node when the left operand is a single node.
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(" == ");
					dumpHidden(equalNode);
				}
				equalRight = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(")");
				}
				// Going back to the root and taking its next sibling moves past the whole EQUAL
				// subtree, however deep its operands were.
				_t = __t35;
				_t = _t.getNextSibling();
				break;
			}
			case NOT_EQUAL:
			{
				AST __t36 = _t;
				notEqualNode = _t==ASTNULL ? null :_t;
				match(_t,NOT_EQUAL);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					print("(");
				}
				notEqualLeft = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(" != ");
					dumpHidden(notEqualNode);
				}
				notEqualRight = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(")");
				}
				_t = __t36;
				_t = _t.getNextSibling();
				break;
			}
			case LESST:
			{
				AST __t37 = _t;
				lessNode = _t==ASTNULL ? null :_t;
				match(_t,LESST);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					// inArithmeticExpression is a field of the class, set while the operands of
					// relational and arithmetic operators are printed and cleared when the closing
					// parenthesis is written.
					print("("); inArithmeticExpression = true;
				}
				lessLeft = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(" < ");
					dumpHidden(lessNode);
				}
				lessRight = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(")"); inArithmeticExpression = false;
				}
				_t = __t37;
				_t = _t.getNextSibling();
				break;
			}
			case LE:
			{
				AST __t38 = _t;
				lessEqualNode = _t==ASTNULL ? null :_t;
				match(_t,LE);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					print("("); inArithmeticExpression = true;
				}
				lessEqualLeft = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(" <= ");
					dumpHidden(lessEqualNode);
				}
				lessEqualRight = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(")"); inArithmeticExpression = false;
				}
				_t = __t38;
				_t = _t.getNextSibling();
				break;
			}
			case GE:
			{
				AST __t39 = _t;
				greaterEqualNode = _t==ASTNULL ? null :_t;
				match(_t,GE);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					print("("); inArithmeticExpression = true;
				}
				greaterEqualLeft = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(" >= ");
					dumpHidden(greaterEqualNode);
				}
				greaterEqualRight = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(")"); inArithmeticExpression = false;
				}
				_t = __t39;
				_t = _t.getNextSibling();
				break;
			}
			case GT:
			{
				AST __t40 = _t;
				greaterNode = _t==ASTNULL ? null :_t;
				match(_t,GT);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					print("("); inArithmeticExpression = true;
				}
				greaterLeft = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(" > ");
					dumpHidden(greaterNode);
				}
				greaterRight = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(")"); inArithmeticExpression = false;
				}
				_t = __t40;
				_t = _t.getNextSibling();
				break;
			}
			case IN:
			{
				AST __t41 = _t;
				inNode = _t==ASTNULL ? null :_t;
				match(_t,IN);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					print("/**");
				}
				inLeft = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print("IN");
					dumpHidden(inNode);
				}
				inRight = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print("**/");
				}
				_t = __t41;
				_t = _t.getNextSibling();
				break;
			}
			case PLUS:
			{
				AST __t44 = _t;
				plusNode = _t==ASTNULL ? null :_t;
				match(_t,PLUS);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					print("("); inArithmeticExpression = true;
				}
				plusLeft = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(" + ");
					dumpHidden(plusNode);
				}
				plusRight = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(")"); inArithmeticExpression = false;
				}
				_t = __t44;
				_t = _t.getNextSibling();
				break;
			}
			case MINUS:
			{
				AST __t45 = _t;
				minusNode = _t==ASTNULL ? null :_t;
				match(_t,MINUS);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					print("("); inArithmeticExpression = true;
				}
				minusLeft = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(" - ");
					dumpHidden(minusNode);
				}
				minusRight = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(")"); inArithmeticExpression = false;
				}
				_t = __t45;
				_t = _t.getNextSibling();
				break;
			}
			case OR:
			{
				AST __t46 = _t;
				orNode = _t==ASTNULL ? null :_t;
				match(_t,OR);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					print("(");
				}
				orLeft = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(" || ");
					dumpHidden(orNode);
				}
				orRight = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(")");
				}
				_t = __t46;
				_t = _t.getNextSibling();
				break;
			}
			case STAR:
			{
				AST __t47 = _t;
				multiplyNode = _t==ASTNULL ? null :_t;
				match(_t,STAR);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					print("("); inArithmeticExpression = true;
				}
				multiplyLeft = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(" * ");
					dumpHidden(multiplyNode);
				}
				multiplyRight = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(")"); inArithmeticExpression = false;
				}
				_t = __t47;
				_t = _t.getNextSibling();
				break;
			}
			case SLASH:
			{
				AST __t48 = _t;
				divideNode = _t==ASTNULL ? null :_t;
				match(_t,SLASH);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					print("("); inArithmeticExpression = true;
				}
				divideLeft = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(" / ");
					dumpHidden(divideNode);
				}
				divideRight = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(")"); inArithmeticExpression = false;
				}
				_t = __t48;
				_t = _t.getNextSibling();
				break;
			}
			case DIV:
			{
				AST __t49 = _t;
				intDivideNode = _t==ASTNULL ? null :_t;
				match(_t,DIV);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					print("("); inArithmeticExpression = true;
				}
				intDivideLeft = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					// DIV prints the same " / " symbol as SLASH.
					print(" / ");
					dumpHidden(intDivideNode);
				}
				intDivideRight = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(")"); inArithmeticExpression = false;
				}
				_t = __t49;
				_t = _t.getNextSibling();
				break;
			}
			case MOD:
			{
				AST __t50 = _t;
				modNode = _t==ASTNULL ? null :_t;
				match(_t,MOD);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					print("("); inArithmeticExpression = true;
				}
				modLeft = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(" % ");
					dumpHidden(modNode);
				}
				modRight = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(")"); inArithmeticExpression = false;
				}
				_t = __t50;
				_t = _t.getNextSibling();
				break;
			}
			case AND:
			{
				AST __t51 = _t;
				andNode = _t==ASTNULL ? null :_t;
				match(_t,AND);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					print("(");
				}
				andLeft = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(" && ");
					dumpHidden(andNode);
				}
				andRight = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(")");
				}
				_t = __t51;
				_t = _t.getNextSibling();
				break;
			}
			case NOT:
			{
				AST __t52 = _t;
				notNode = _t==ASTNULL ? null :_t;
				match(_t,NOT);
				// NOT prints " ! " directly before its operand and adds no parentheses of its own;
				// binary operands still carry the parentheses their own cases print.
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					dumpHidden(notNode);
					print(" ! ");
				}
				notOperand = _t==ASTNULL ? null : _t;
				expression(_t);
				_t = retTree_;
				_t = __t52;
				_t = _t.getNextSibling();
				break;
			}
			case AS:
			{
				AST __t53 = _t;
				asNode = _t==ASTNULL ? null :_t;
				match(_t,AS);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					dumpHidden(asNode);
					// An AS node holds the type identifier first and the expression second, so "x
					// as TFoo" prints as "((TFoo)x)".
					print("((");
				}
				identifier(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(")");
				}
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(")");
				}
				_t = __t53;
				_t = _t.getNextSibling();
				break;
			}
			case UPLUS:
			{
				AST __t55 = _t;
				AST tmp91_AST_in = _t;
				unaryPlusNode = _t==ASTNULL ? null :_t;
				match(_t,UPLUS);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					dumpHidden(unaryPlusNode);
					// Unary plus and minus print only the sign followed by the operand, for
					// example UMINUS(5) becomes " -5", with the arithmetic flag set while the
					// operand is walked.
					inArithmeticExpression = true; print(" +");
				}
				expression(_t);
				_t = retTree_;
				if (0==inputState.guessing)
				{
					inArithmeticExpression = false;
				}
				_t = __t55;
				_t = _t.getNextSibling();
				break;
			}
			case UMINUS:
			{
				AST __t56 = _t;
				AST tmp92_AST_in = _t;
				unaryMinusNode = _t==ASTNULL ? null :_t;
				match(_t,UMINUS);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					dumpHidden(unaryMinusNode);
					print(" -"); inArithmeticExpression = true;
				}
				expression(_t);
				_t = retTree_;
				if (0==inputState.guessing)
				{
					inArithmeticExpression = false;
				}
				_t = __t56;
				_t = _t.getNextSibling();
				break;
			}
			// Calls and instantiations are delegated entirely to procedureStatement, which prints
			// them and sets retTree_.
			case PROC_CALL:
			case INSTANTIATION_CALL:
			{
				procedureNode = _t==ASTNULL ? null : _t;
				procedureStatement(_t);
				_t = retTree_;
				break;
			}
			case WS_CONSTANT:
			{
				AST tmp93_AST_in = _t;
				constantNode = _t;
				match(_t,WS_CONSTANT);
				_t = _t.getNextSibling();
				// Here the walk moves to the sibling before printing; the text of this leaf node
				// is already held in constantNode.
				if (0==inputState.guessing)
				{
					// The constant's text is passed through replaceWSConstant before printing, and
					// dumpHidden runs after the value here, whereas most other cases call it with
					// the operator or before the operand.
					print(replaceWSConstant(constantNode.getText()));
					dumpHidden(constantNode);
				}
				break;
			}
			case SET:
			{
				setNode = _t==ASTNULL ? null : _t;
				@set(_t);
				_t = retTree_;
				break;
			}
			case NUM_INT:
			{
				// Integer and real literals are leaves; print receives the node itself rather than
				// a string.
				intNode = _t;
				match(_t,NUM_INT);
				_t = _t.getNextSibling();
				if (0==inputState.guessing)
				{
					print(intNode);
				}
				break;
			}
			case NUM_REAL:
			{
				realNode = _t;
				match(_t,NUM_REAL);
				_t = _t.getNextSibling();
				if (0==inputState.guessing)
				{
					print(realNode);
				}
				break;
			}
			case CHR:
			{
				AST __t59 = _t;
				chrNode = _t==ASTNULL ? null :_t;
				match(_t,CHR);
				_t = _t.getFirstChild();
				if (0 == inputState.guessing)
				{
					dumpHidden(chrNode);
					print("Chr(");
				}
				expression(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					print(")");
				}
				_t = __t59;
				_t = _t.getNextSibling();
				break;
			}
			case STRING_LITERAL:
			{
				stringNode = _t==ASTNULL ? null : _t;
				stringlit(_t);
				_t = retTree_;
				break;
			}
			case NIL:
			{
				nilNode = _t;
				match(_t,NIL);
				_t = _t.getNextSibling();
				if (0==inputState.guessing)
				{
					print(" null ");
				}
				break;
			}
			// Node types not listed in the switch are tested here: a parenthesised group, then any
			// type in tokenSet_4_ as a variable, and anything else is rejected.
			default:
				if ((_t == null) ) _t = ASTNULL;
				// LPAREN keeps the source's explicit grouping by printing its single child between
				// its own parentheses.
				if ((_t.Type == LPAREN)) {
					AST __t58 = _t;
					AST tmp94_AST_in = _t;
					match(_t,LPAREN);
					_t = _t.getFirstChild();
					if (0 == inputState.guessing)
					{
						print("(");
					}
					expression(_t);
					_t = retTree_;
					if (0 == inputState.guessing)
					{
						print(")");
					}
					_t = __t58;
					_t = _t.getNextSibling();
				}
				else if ((tokenSet_4_.member(_t.Type))) {
					variableNode = _t==ASTNULL ? null : _t;
					variable(_t);
					_t = retTree_;
				}
				else {
					// This exception is caught below, so outside guessing an unexpected node type
					// is reported and skipped rather than stopping the walk.
					throw new NoViableAltException(_t);
				}
				break;
			}
		}
		catch (RecognitionException ex) {
			// Outside a predicate, the error is reported and the walk moves to the next sibling so
			// the remaining nodes are still printed.
			if (0 == inputState.guessing)
			{
				reportError(ex);
				if (_t != null) {_t = _t.getNextSibling();}
			}
			else
			{
				// While guessing, the exception is rethrown so the enclosing syntactic predicate
				// sees the failure and picks another alternative.
				throw;
			}
		}
		// The caller reads retTree_ to continue from the node after this expression, including
		// after an error was reported.
		retTree_ = _t;
	}
	
	/// <summary>
	/// Prints one PROC_CALL chain as a member access. An INHERITED first child becomes "base."
	/// followed by the rest of the chain. Otherwise the method prints the variable, optional
	/// arguments and optional array indexes, then "." and the next call when another PROC_CALL
	/// follows.
	/// </summary>
	public void propertyStatement(AST _t) {
		AST propertyStatement_AST_in = _t;
		AST inheritedNode = null;
		AST qualifiedNode = null;
		AST variableNode = null;
		
		try {      // for error handling
			// The predicate test-matches PROC_CALL with an INHERITED first child without printing,
			// because both alternatives begin with PROC_CALL and only the child decides.
			bool synPredMatched455 = false;
			if ((_t.Type == PROC_CALL)) {
				AST __t455 = _t;
				synPredMatched455 = true;
				// Raising guessing suppresses all printing and makes match failures throw instead
				// of being reported.
				inputState.guessing++;
				try {
					{
						AST __t456 = _t;
						AST tmp217_AST_in = _t;
						match(_t,PROC_CALL);
						_t = _t.getFirstChild();
						AST tmp218_AST_in = _t;
						match(_t,INHERITED);
						_t = _t.getNextSibling();
						_t = __t456;
						_t = _t.getNextSibling();
					}
				}
				catch (RecognitionException) {
					synPredMatched455 = false;
				}
				// The position is rewound whether or not the test match succeeded, so the chosen
				// branch matches from the same node again.
				_t = __t455;
				inputState.guessing--;
			}
			// On this branch "base." is printed and the sibling after INHERITED is walked as the
			// rest of the chain.
			if ( synPredMatched455 ) {
				AST __t457 = _t;
				AST tmp219_AST_in = _t;
				match(_t,PROC_CALL);
				_t = _t.getFirstChild();
				inheritedNode = _t;
				match(_t,INHERITED);
				_t = _t.getNextSibling();
				if (0 == inputState.guessing)
				{
					dumpHidden(inheritedNode);
					print("base.");
				}
				propertyStatement(_t);
				_t = retTree_;
				_t = __t457;
				_t = _t.getNextSibling();
			}
			else if ((_t.Type == PROC_CALL)) {
				AST __t458 = _t;
				AST tmp220_AST_in = _t;
				qualifiedNode = _t==ASTNULL ? null :_t;
				match(_t,PROC_CALL);
				_t = _t.getFirstChild();
				variableNode = _t==ASTNULL ? null : _t;
				variable(_t);
				_t = retTree_;
				if (0 == inputState.guessing)
				{
					// A PROC_CALL with only the variable child (1 child) prints no parentheses, so
					// a bare name stays a plain access. With any second child it prints "(" and
					// ")". For example variable plus ARGLIST prints "name(args)", and variable
					// plus LBRACK prints "name()" followed by the array arguments.
					if (!( qualifiedNode.getNumberOfChildren() == 1 )) print("(");
				}
				{
					if (_t == null) _t = ASTNULL;
					switch ( _t.Type ) {
					// The optional argument list is taken only when the next child is ARGLIST; the
					// listed types mean there are no arguments and nothing is consumed.
					case ARGLIST:
					{
						parameterList(_t);
						_t = retTree_;
						break;
					}
					// NULL_TREE_LOOKAHEAD means no child is left under this PROC_CALL.
					case NULL_TREE_LOOKAHEAD:
					case PROC_CALL:
					case LBRACK:
					case LBRACK2:
					{
						break;
					}
					default:
					{
						throw new NoViableAltException(_t);
					}
					}
				}
				if (0 == inputState.guessing)
				{
					if (!( qualifiedNode.getNumberOfChildren() == 1 )) print(")");
				}
				{
					if (_t == null) _t = ASTNULL;
					switch ( _t.Type ) {
					// Array indexing is optional and follows any argument list.
					case LBRACK:
					case LBRACK2:
					{
						arrayArgs(_t);
						_t = retTree_;
						break;
					}
					case NULL_TREE_LOOKAHEAD:
					case PROC_CALL:
					{
						break;
					}
					default:
					{
						throw new NoViableAltException(_t);
					}
					}
				}
				{
					if (_t == null) _t = ASTNULL;
					switch ( _t.Type ) {
					// A further PROC_CALL child continues the chain, so a.b(x).c prints with "."
					// between each step, each step walked by a recursive call.
					case PROC_CALL:
					{
						if (0 == inputState.guessing)
						{
							print(".");
						}
						propertyStatement(_t);
						_t = retTree_;
						break;
					}
					case NULL_TREE_LOOKAHEAD:
					{
						break;
					}
					default:
					{
						throw new NoViableAltException(_t);
					}
					}
				}
				_t = __t458;
				_t = _t.getNextSibling();
			}
			else {
				// Only PROC_CALL roots are accepted; any other type is reported through the catch
				// below.
				throw new NoViableAltException(_t);
			}
			
		}
		catch (RecognitionException ex) {
			// Error handling matches expression: report and skip outside guessing, rethrow inside
			// a predicate.
			if (0 == inputState.guessing)
			{
				reportError(ex);
				if (_t != null) {_t = _t.getNextSibling();}
			}
			else
			{
				throw;
			}
		}
		// retTree_ tells the caller where the chain ended, so it can go on with the following
		// sibling.
		retTree_ = _t;
	}
}
