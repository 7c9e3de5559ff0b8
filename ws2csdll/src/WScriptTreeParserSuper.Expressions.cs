using System;
using antlr;
using antlr.collections;
using antlr.collections.impl;
using antlr.debug;

public partial class WScriptTreeParserSuper : antlr.TreeParser
{
    /// <summary>
    /// Matches one expression subtree rooted at _t and leaves a copy of it in returnAST. It then
    /// sets retTree_ to _t's next sibling, so a caller can walk a list of sibling expressions by
    /// calling it once per node. For example, EQUAL(IDENT a, NUM_INT 1) comes back as a new EQUAL
    /// node with copies of a and 1 as its two children.
    /// </summary>
    public void expression(AST _t) {
        AST expression_AST_in = _t;
        // Cleared first, so a caller never picks up the tree left by an earlier rule when this
        // call builds nothing, as happens on the guessing path.
        returnAST = null;

        // A fresh pair per call keeps this rule's root and last-child pointers apart from the
        // caller's. The caller only sees the result through returnAST.
        ASTPair currentAST = new ASTPair();
        AST expression_AST = null;
        // exprAST, exprIn, typeAST and typeIn are set only in the AS branch, where the children
        // are gathered separately and then reordered.
        AST exprAST = null;
        AST exprIn = null;
        AST typeAST = null;
        AST typeIn = null;
        
        try {      // for error handling
            // A missing node, such as the end of a child list, is replaced with ASTNULL so that
            // the switch can read Type without a null check.
            if (null == _t)
                _t = ASTNULL;

            switch ( _t.Type ) {
            // Two-operand pattern: copy the operator node, make the copy the root, walk the first
            // child and its sibling as operands, then return to the operator and step past it.
            // Every later case with two operands follows these same steps.
            case EQUAL:
                {
                    // Remembers the operator node so the walk can come back to it after its
                    // children are consumed.
                    AST __t2 = _t;
                    AST tmp1_AST_in = _t;
                    AST tmp1_AST = null;
                    AST tmp2_AST_in = _t;
                    tmp1_AST = astFactory.create(_t);
                    // The copy is added even while guessing. Only the attaching of sub-rule
                    // results below is guarded.
                    astFactory.addASTChild(currentAST,tmp1_AST);
                    // Saves the pair, then makes the new node the root with no child yet, so the
                    // operands attach beneath it instead of beside it.
                    ASTPair __currentAST2 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    // Throws a RecognitionException if the node is not of this type. The catch at
                    // the end of the method handles it.
                    match(_t,EQUAL);
                    // The walk moves down into the children. The first child is the left operand.
                    _t = _t.getFirstChild();
                    // The recursive call consumes a whole operand subtree. retTree_ then points at
                    // its next sibling, the right operand.
                    expression(_t);
                    _t = retTree_;
                    // While a predicate is being tried, the operand's tree is not attached to the
                    // output.
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    // Reads the second child, starting from where the first operand ended.
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    // Restoring the saved pair puts the finished operator subtree back as one
                    // child at the outer level.
                    currentAST = __currentAST2;
                    // Returns to the operator node and steps to its sibling. Leftover children
                    // after the two operands are not checked.
                    _t = __t2;
                    _t = _t.getNextSibling();
                    // The root of this call's pair is the copied operator with its operands
                    // attached.
                    expression_AST = currentAST.root;
                    break;
                }
            // Same two-child shape as EQUAL, with the NOT_EQUAL node copied as root.
            case NOT_EQUAL:
                {
                    AST __t3 = _t;
                    AST tmp3_AST_in = _t;
                    AST tmp3_AST = null;
                    AST tmp4_AST_in = _t;
                    tmp3_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp3_AST);
                    ASTPair __currentAST3 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,NOT_EQUAL);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST3;
                    _t = __t3;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // LESST is handled like EQUAL: a copied root with two expression children.
            case LESST:
                {
                    AST __t4 = _t;
                    AST tmp5_AST_in = _t;
                    AST tmp5_AST = null;
                    AST tmp6_AST_in = _t;
                    tmp5_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp5_AST);
                    ASTPair __currentAST4 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,LESST);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST4;
                    _t = __t4;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // LE keeps the two-operand pattern.
            case LE:
                {
                    AST __t5 = _t;
                    AST tmp7_AST_in = _t;
                    AST tmp7_AST = null;
                    AST tmp8_AST_in = _t;
                    tmp7_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp7_AST);
                    ASTPair __currentAST5 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,LE);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST5;
                    _t = __t5;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // GE keeps the two-operand pattern.
            case GE:
                {
                    AST __t6 = _t;
                    AST tmp9_AST_in = _t;
                    AST tmp9_AST = null;
                    AST tmp10_AST_in = _t;
                    tmp9_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp9_AST);
                    ASTPair __currentAST6 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,GE);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST6;
                    _t = __t6;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // GT keeps the two-operand pattern.
            case GT:
                {
                    AST __t7 = _t;
                    AST tmp11_AST_in = _t;
                    AST tmp11_AST = null;
                    AST tmp12_AST_in = _t;
                    tmp11_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp11_AST);
                    ASTPair __currentAST7 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,GT);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST7;
                    _t = __t7;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // IN is walked as a node with two expression children, with no special handling of its
            // right side.
            case IN:
                {
                    AST __t8 = _t;
                    AST tmp13_AST_in = _t;
                    AST tmp13_AST = null;
                    AST tmp14_AST_in = _t;
                    tmp13_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp13_AST);
                    ASTPair __currentAST8 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,IN);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST8;
                    _t = __t8;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // PLUS takes two operands. Compare UPLUS just below, which reads only one.
            case PLUS:
                {
                    AST __t9 = _t;
                    AST tmp15_AST_in = _t;
                    AST tmp15_AST = null;
                    AST tmp16_AST_in = _t;
                    tmp15_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp15_AST);
                    ASTPair __currentAST9 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,PLUS);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST9;
                    _t = __t9;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // One-operand pattern: the same steps as above, but only the first child is walked and
            // attached.
            case UPLUS:
                {
                    AST __t10 = _t;
                    AST tmp17_AST_in = _t;
                    AST tmp17_AST = null;
                    AST tmp18_AST_in = _t;
                    tmp17_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp17_AST);
                    ASTPair __currentAST10 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,UPLUS);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    // Restores the pair after the single operand is attached.
                    currentAST = __currentAST10;
                    _t = __t10;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // MINUS takes two operands. UMINUS below reads only one.
            case MINUS:
                {
                    AST __t11 = _t;
                    AST tmp19_AST_in = _t;
                    AST tmp19_AST = null;
                    AST tmp20_AST_in = _t;
                    tmp19_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp19_AST);
                    ASTPair __currentAST11 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,MINUS);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST11;
                    _t = __t11;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // UMINUS reads a single child expression.
            case UMINUS:
                {
                    AST __t12 = _t;
                    AST tmp21_AST_in = _t;
                    AST tmp21_AST = null;
                    AST tmp22_AST_in = _t;
                    tmp21_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp21_AST);
                    ASTPair __currentAST12 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,UMINUS);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST12;
                    _t = __t12;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // OR keeps the two-operand pattern.
            case OR:
                {
                    AST __t13 = _t;
                    AST tmp23_AST_in = _t;
                    AST tmp23_AST = null;
                    AST tmp24_AST_in = _t;
                    tmp23_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp23_AST);
                    ASTPair __currentAST13 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,OR);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST13;
                    _t = __t13;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // STAR keeps the two-operand pattern.
            case STAR:
                {
                    AST __t14 = _t;
                    AST tmp25_AST_in = _t;
                    AST tmp25_AST = null;
                    AST tmp26_AST_in = _t;
                    tmp25_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp25_AST);
                    ASTPair __currentAST14 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,STAR);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST14;
                    _t = __t14;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // SLASH keeps the two-operand pattern.
            case SLASH:
                {
                    AST __t15 = _t;
                    AST tmp27_AST_in = _t;
                    AST tmp27_AST = null;
                    AST tmp28_AST_in = _t;
                    tmp27_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp27_AST);
                    ASTPair __currentAST15 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,SLASH);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST15;
                    _t = __t15;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // DIV keeps the two-operand pattern, separate from SLASH.
            case DIV:
                {
                    AST __t16 = _t;
                    AST tmp29_AST_in = _t;
                    AST tmp29_AST = null;
                    AST tmp30_AST_in = _t;
                    tmp29_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp29_AST);
                    ASTPair __currentAST16 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,DIV);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST16;
                    _t = __t16;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // MOD keeps the two-operand pattern.
            case MOD:
                {
                    AST __t17 = _t;
                    AST tmp31_AST_in = _t;
                    AST tmp31_AST = null;
                    AST tmp32_AST_in = _t;
                    tmp31_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp31_AST);
                    ASTPair __currentAST17 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,MOD);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST17;
                    _t = __t17;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // AND keeps the two-operand pattern.
            case AND:
                {
                    AST __t18 = _t;
                    AST tmp33_AST_in = _t;
                    AST tmp33_AST = null;
                    AST tmp34_AST_in = _t;
                    tmp33_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp33_AST);
                    ASTPair __currentAST18 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,AND);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST18;
                    _t = __t18;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // NOT reads a single child expression, like UMINUS.
            case NOT:
                {
                    AST __t19 = _t;
                    AST tmp35_AST_in = _t;
                    AST tmp35_AST = null;
                    AST tmp36_AST_in = _t;
                    tmp35_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp35_AST);
                    ASTPair __currentAST19 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,NOT);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST19;
                    _t = __t19;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // AS is the one operator here that reorders its children. Input AS(e, t), where t is
            // read by identifier, comes out as AS(t', e').
            case AS:
                {
                    AST __t20 = _t;
                    AST tmp37_AST_in = _t;
                    AST tmp37_AST = null;
                    AST tmp38_AST_in = _t;
                    // The AS copy is not added to the pair here. A further copy of it becomes the
                    // root when the tree is rebuilt below.
                    tmp37_AST = astFactory.create(_t);
                    // The pair is saved and cleared as in the other cases even though nothing is
                    // attached to it here, so the restore below returns the pair to its state from
                    // before this case.
                    ASTPair __currentAST20 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,AS);
                    _t = _t.getFirstChild();
                    AST tmp39_AST_in = _t;
                    // Records the input node of the expression child, or null when there is none.
                    exprIn = (_t == ASTNULL) ? null : _t;
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        // The expression result is kept apart instead of attached, because its
                        // position in the output changes.
                        exprAST = returnAST;
                    }
                    AST tmp40_AST_in = _t;
                    // The second child must satisfy identifier. If it is missing, _t is ASTNULL
                    // and identifier's own matching decides the outcome.
                    typeIn = (_t == ASTNULL) ? null : _t;
                    identifier(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        // The identifier result is also kept apart for the rebuild.
                        typeAST = returnAST;
                    }
                    // The pair is restored before the rebuild, so the new tree replaces the root
                    // at the outer level.
                    currentAST = __currentAST20;
                    _t = __t20;
                    _t = _t.getNextSibling();
                    // The rebuild happens only when not guessing. While guessing, expression_AST
                    // stays null.
                    if (0 == inputState.guessing)
                    {
                        expression_AST = currentAST.root;
                        // ASTArray order puts the first entry as root and the rest as its
                        // children: the AS copy, then the type, then the expression.
                        expression_AST = astFactory.make( (new ASTArray(3)).add(astFactory.create(tmp37_AST)).add(typeAST).add(exprAST));
                        currentAST.root = expression_AST;
                        // The pair's child pointer is set to the new tree's first child, or to the
                        // tree itself if it has no children, and then moved to the last sibling.
                        // Anything added to the pair later would append after the expression.
                        if ( (null != expression_AST) && (null != expression_AST.getFirstChild()) )
                            currentAST.child = expression_AST.getFirstChild();
                        else
                            currentAST.child = expression_AST;
                        currentAST.advanceChildToEnd();
                    }
                    break;
                }
            // The PROC_CALL node is passed as it stands, so procedureStatement matches the node
            // itself as well as its children.
            case PROC_CALL:
                {
                    procedureStatement(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        // That rule's tree is attached as a single child, so expression returns it
                        // unchanged as its root.
                        astFactory.addASTChild(currentAST,returnAST);
                    }
                    expression_AST = currentAST.root;
                    break;
                }
            // The SET node is passed whole to @set, and its result is attached as in the PROC_CALL
            // case.
            case SET:
                {
                    @set(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST,returnAST);
                    }
                    expression_AST = currentAST.root;
                    break;
                }
            // Leaf case: the node is copied, matched and stepped past. Children it may have are
            // not walked.
            case NUM_INT:
                {
                    AST tmp41_AST = null;
                    AST tmp41_AST_in = _t;
                    tmp41_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp41_AST);
                    match(_t,NUM_INT);
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // NUM_REAL is copied as a leaf, like NUM_INT.
            case NUM_REAL:
                {
                    AST tmp42_AST = null;
                    AST tmp42_AST_in = _t;
                    tmp42_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp42_AST);
                    match(_t,NUM_REAL);
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // CHR is copied with exactly one expression child walked, using the one-operand
            // pattern.
            case CHR:
                {
                    AST __t21 = _t;
                    AST tmp43_AST_in = _t;
                    AST tmp43_AST = null;
                    AST tmp44_AST_in = _t;
                    tmp43_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp43_AST);
                    ASTPair __currentAST21 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,CHR);
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST21;
                    _t = __t21;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // String literals are delegated to stringlit, which matches the STRING_LITERAL node
            // itself.
            case STRING_LITERAL:
                {
                    stringlit(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST,returnAST);
                    }
                    expression_AST = currentAST.root;
                    break;
                }
            // WS_CONSTANT is copied as a leaf.
            case WS_CONSTANT:
                {
                    AST tmp45_AST = null;
                    AST tmp45_AST_in = _t;
                    tmp45_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp45_AST);
                    match(_t,WS_CONSTANT);
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // NIL is copied as a leaf.
            case NIL:
                {
                    AST tmp46_AST = null;
                    AST tmp46_AST_in = _t;
                    tmp46_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp46_AST);
                    match(_t,NIL);
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                    break;
                }
            // Types without their own case are handled here by ordered tests. LPAREN is checked
            // first, then the tokenSet_1_ membership test that leads to variable.
            default:
                if ( _t == null ) _t = ASTNULL;
                // This test comes before the tokenSet_1_ test, so an LPAREN node always takes this
                // one-child grouping path and never reaches variable through expression.
                // variable's own LPAREN form, a variable followed by one or more expressions, is
                // only used when variable is called directly.
                if (_t.Type == LPAREN)
                {
                    AST __t22 = _t;
                    AST tmp47_AST_in = _t;
                    AST tmp47_AST = null;
                    AST tmp48_AST_in = _t;
                    tmp47_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp47_AST);
                    ASTPair __currentAST22 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,LPAREN);
                    // Only the first child is walked as the grouped expression.
                    _t = _t.getFirstChild();
                    expression(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST22;
                    _t = __t22;
                    _t = _t.getNextSibling();
                    expression_AST = currentAST.root;
                }
                else if (tokenSet_1_.member(_t.Type))
                {
                    // Nodes whose type is in tokenSet_1_ are passed whole to variable, which
                    // matches them and returns the rebuilt access tree through returnAST.
                    variable(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST,returnAST);
                    }
                    expression_AST = currentAST.root;
                }
                else
                {
                    // Any other type, including ASTNULL from an absent node, ends up here. The
                    // catch below reports it unless a predicate is being tried.
                    throw new NoViableAltException(_t);
                }
                break;
            }
        }
        catch (RecognitionException pe) {
            // Outside guessing, the error is reported and the walk moves on. During guessing it
            // propagates, and that is how a failed trial in variable's LBRACK predicates becomes a
            // false result there.
            if (0 == inputState.guessing)
            {
                reportError(pe);
                // _t is wherever matching stopped, which can be a child inside the subtree.
                // Recovery therefore resumes at that node's next sibling, not after the whole
                // expression.
                if (null != _t)  {_t = _t.getNextSibling();}
            }
            else
            {
                // Rethrowing keeps the predicate's caller from treating a partial match as
                // success.
                throw;
            }
        }
        // After a caught error this holds whatever was built before the failure, possibly null.
        returnAST = expression_AST;
        // Callers read retTree_ to continue the walk at the next unread node.
        retTree_ = _t;
    }
    
    /// <summary>
    /// Matches one access form rooted at _t. These are AT, LBRACK2, DOT, POINTER, three LBRACK
    /// shapes tried by predicate, an LPAREN call shape, and a bare identifier. It returns the
    /// copied or rebuilt tree in returnAST and the next sibling in retTree_, the same contract as
    /// expression.
    /// </summary>
    public void variable(AST _t) {
        AST variable_AST_in = _t;
        returnAST = null;
        
        // This rule's output is built in its own pair and handed back only through returnAST.
        ASTPair currentAST = new ASTPair();
        AST variable_AST = null;
        // dotIn, dotAST, leftIn, leftAST and identIn are used only by the DOT branch, which
        // rebuilds its output instead of copying it.
        AST dotIn = null;
        AST dotAST = null;
        AST leftIn = null;
        AST leftAST = null;
        AST identIn = null;
        
        try {      // for error handling
            // An absent node becomes ASTNULL, so the switch can read Type. It then reaches the
            // default branch and, failing every test there, throws NoViableAltException.
            if (null == _t)
                _t = ASTNULL;

            switch ( _t.Type ) {
            // AT has a single child, and that child is read as a variable, not as an expression.
            case AT:
                {
                    AST __t107 = _t;
                    AST tmp49_AST_in = _t;
                    AST tmp49_AST = null;
                    AST tmp50_AST_in = _t;
                    tmp49_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp49_AST);
                    ASTPair __currentAST107 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,AT);
                    _t = _t.getFirstChild();
                    variable(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST107;
                    _t = __t107;
                    _t = _t.getNextSibling();
                    variable_AST = currentAST.root;
                    break;
                }
            // LBRACK2 takes a variable child followed by at least one expression child. For
            // example, LBRACK2(v, e1, e2) is copied as LBRACK2(v', e1', e2').
            case LBRACK2:
                {
                    AST __t108 = _t;
                    AST tmp51_AST_in = _t;
                    AST tmp51_AST = null;
                    AST tmp52_AST_in = _t;
                    tmp51_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp51_AST);
                    ASTPair __currentAST108 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,LBRACK2);
                    _t = _t.getFirstChild();
                    variable(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    {	// ( ... )+
                    // Counts expressions read, so the loop can tell whether the at-least-one rule
                    // has been met.
                    int _cnt110=0;
                    for (;;) {
                        // Running off the end of the children gives null, which becomes ASTNULL so
                        // the membership test below can read Type.
                        if (_t == null) _t = ASTNULL;
                        // Another expression is read only while the next node's type is in
                        // tokenSet_2_. The first other type ends the list.
                        if ((tokenSet_2_.member(_t.Type))) {
                            expression(_t);
                            _t = retTree_;
                            if (0 == inputState.guessing)
                            {
                                astFactory.addASTChild(currentAST, returnAST);
                            }
                        }
                        else {
                            // With zero expressions read, for example LBRACK2 holding only its
                            // variable, this throws. After one or more, it simply stops.
                            if (_cnt110 >= 1) { break; } else {throw new NoViableAltException(_t);}
                        }
                        
                        _cnt110++;
                    }
                    } // ( ... )+
                    currentAST = __currentAST108;
                    _t = __t108;
                    _t = _t.getNextSibling();
                    variable_AST = currentAST.root;
                    break;
                }
            // DOT(left, IDENT) is matched and then rebuilt. A member named create becomes an
            // INSTANTIATION_CALL, and any other name gives a fresh DOT with the same two parts.
            case DOT:
                {
                    AST __t109 = _t;
                    dotIn = _t==ASTNULL ? null :_t;
                    // The DOT copy is held back instead of attached, because the create form
                    // leaves it out.
                    dotAST = astFactory.create(dotIn);
                    ASTPair __currentAST109 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,DOT);
                    _t = _t.getFirstChild();
                    // The left side is read as a variable, so it can itself be another DOT, an
                    // index or a call.
                    leftIn = (_t == ASTNULL) ? null : _t;
                    variable(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        // The left tree is kept apart for the rebuild. It stays null if variable
                        // built nothing.
                        leftAST = returnAST;
                    }
                    identIn = _t;
                    AST tmp53_AST_in = _t;
                    AST tmp53_AST = null;
                    // The member node is copied before it is matched, so its text is available for
                    // the create test below.
                    tmp53_AST = astFactory.create(identIn);
                    // The second child must be a plain IDENT. Any other type throws, and the catch
                    // below handles it.
                    match(_t,IDENT);
                    _t = _t.getNextSibling();
                    // The rebuild runs only outside guessing. While guessing, variable_AST stays
                    // null.
                    if (0 == inputState.guessing)
                    {
                        variable_AST = currentAST.root;
                        // The member name is lowercased before the comparison, so Create, CREATE
                        // and create all match. DOT(Foo, Create) becomes INSTANTIATION_CALL(Foo'),
                        // and DOT(a, b) stays DOT(a', b').
                        if ( (tmp53_AST != null) && ("create").Equals(tmp53_AST.getText().ToLower()) ) {
                            // When the left side built no tree, the INSTANTIATION_CALL node is
                            // returned with no children at all.
                            if (leftAST != null)
                                variable_AST = astFactory.make( (new ASTArray(2)).add(astFactory.create(INSTANTIATION_CALL)).add(leftAST));
                            else
                                variable_AST = astFactory.make( (new ASTArray(1)).add(astFactory.create(INSTANTIATION_CALL)));
                        }
                        else {
                            // Non-create members get a rebuilt DOT with the left tree first and
                            // the member second, the same order as the input.
                            variable_AST = astFactory.make( (new ASTArray(3)).add(dotAST).add(leftAST).add(tmp53_AST));
                        }
                        // Points the pair at the new tree, with its child pointer moved to the
                        // last sibling, the same steps as the AS rebuild in expression.
                        currentAST.root = variable_AST;
                        if ( (null != variable_AST) && (null != variable_AST.getFirstChild()) )
                            currentAST.child = variable_AST.getFirstChild();
                        else
                            currentAST.child = variable_AST;
                        currentAST.advanceChildToEnd();
                    }
                    // The pair is restored after the rebuild here, the reverse of the order used
                    // for AS. The result still reaches the caller through variable_AST.
                    currentAST = __currentAST109;
                    _t = __t109;
                    _t = _t.getNextSibling();
                    break;
                }
            // POINTER has a single variable child, like AT.
            case POINTER:
                {
                    AST __t111 = _t;
                    AST tmp54_AST_in = _t;
                    AST tmp54_AST = null;
                    AST tmp55_AST_in = _t;
                    tmp54_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp54_AST);
                    ASTPair __currentAST111 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,POINTER);
                    _t = _t.getFirstChild();
                    variable(_t);
                    _t = retTree_;
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                    currentAST = __currentAST111;
                    _t = __t111;
                    _t = _t.getNextSibling();
                    variable_AST = currentAST.root;
                    break;
                }
            // The remaining forms are LBRACK, LPAREN and IDENT. An LBRACK node goes through up to
            // three trial matches, in a fixed order, before the plain type switch is used.
            default:
                // Stays false unless the node is an LBRACK and the first trial below matches
                // completely.
                bool synPredMatched113 = false;
                // Only LBRACK is tried here. Other types skip all three predicates and reach the
                // switch at the end.
                if ((_t.Type == LBRACK))
                {
                    // The starting node is saved so the walk can rewind after the trial, whatever
                    // its outcome.
                    AST __t113 = _t;
                    synPredMatched113 = true;
                    // Raising guessing makes nested rules skip attaching output and rethrow their
                    // errors, so a failed match surfaces in the catch below.
                    inputState.guessing++;
                    try {
                        {
                            AST __t114 = _t;
                            ASTPair __currentAST114 = currentAST.copy();
                            currentAST.root = currentAST.child; 
                            currentAST.child = null;
                            
                            // Trial one: LBRACK whose first child is a bare IDENT followed by
                            // something expression accepts. Only these two children are checked.
                            match(_t,LBRACK);
                            _t = _t.getFirstChild();
                            match(_t,IDENT);
                            _t = _t.getNextSibling();
                            expression(_t);
                            _t = retTree_;
                            currentAST = __currentAST114;
                            _t = __t114;
                            _t = _t.getNextSibling();
                        }
                    }
                    catch (RecognitionException) {
                        // Any mismatch inside the trial only marks this shape as not matching.
                        // Nothing is reported.
                        synPredMatched113 = false;
                    }
                    // The walk rewinds to the LBRACK and the guessing level is lowered again, so
                    // the chosen alternative re-walks the subtree from the start, this time
                    // building output.
                    _t = __t113;
                    inputState.guessing--;
                }
                // Shape one: the IDENT is copied directly rather than passed through
                // variableIdentifier. For example, LBRACK(IDENT a, NUM_INT 1, NUM_INT 2) is copied
                // as LBRACK(a', 1', 2'), provided each argument's type is in tokenSet_2_.
                if (synPredMatched113)
                {
                    AST __t115 = _t;
                    AST tmp56_AST_in = _t;
                    AST tmp56_AST = null;
                    AST tmp57_AST_in = _t;
                    tmp56_AST = astFactory.create(_t);
                    astFactory.addASTChild(currentAST,tmp56_AST);
                    ASTPair __currentAST115 = currentAST.copy();
                    currentAST.root = currentAST.child; 
                    currentAST.child = null;
                    
                    match(_t,LBRACK);
                    _t = _t.getFirstChild();
                    AST tmp58_AST = null;
                    AST tmp58_AST_in = _t;
                    tmp58_AST = astFactory.create(_t);
                    // The first child's copy is attached as it stands, so it keeps the IDENT type
                    // and text.
                    astFactory.addASTChild(currentAST,tmp58_AST);
                    match(_t,IDENT);
                    _t = _t.getNextSibling();
                    {	// ( ... )+
                    // At least one index expression must follow, as in the LBRACK2 loop.
                    int _cnt117=0;
                    for (;;) {
                        if (_t == null) _t = ASTNULL;
                        if ((tokenSet_2_.member(_t.Type))) {
                            expression(_t);
                            _t = retTree_;
                            if (0 == inputState.guessing)
                            {
                                astFactory.addASTChild(currentAST, returnAST);
                            }
                        }
                        else {
                            // An LBRACK that passed the trial but whose second child is not in
                            // tokenSet_2_ still fails here, because the trial did not check that
                            // set.
                            if (_cnt117 >= 1) { break; } else {throw new NoViableAltException(_t);}
                        }
                        
                        _cnt117++;
                    }
                    } // ( ... )+
                    currentAST = __currentAST115;
                    _t = __t115;
                    _t = _t.getNextSibling();
                    variable_AST = currentAST.root;
                }
                else {
                    // Trial two runs only when trial one failed. Whenever both shapes would match,
                    // shape one is the one taken.
                    bool synPredMatched119 = false;
                    if ((_t.Type == LBRACK))
                    {
                        AST __t119 = _t;
                        synPredMatched119 = true;
                        inputState.guessing++;
                        try {
                            {
                                AST __t120 = _t;
                                ASTPair __currentAST120 = currentAST.copy();
                                currentAST.root = currentAST.child; 
                                currentAST.child = null;
                                
                                // Trial two: the first child is read by variableIdentifier instead
                                // of as a bare IDENT, and must be followed by an expression.
                                match(_t,LBRACK);
                                _t = _t.getFirstChild();
                                variableIdentifier(_t);
                                _t = retTree_;
                                expression(_t);
                                _t = retTree_;
                                currentAST = __currentAST120;
                                _t = __t120;
                                _t = _t.getNextSibling();
                            }
                        }
                        catch (RecognitionException) {
                            // A failure marks shape two as not matching and leaves the next trial
                            // to decide.
                            synPredMatched119 = false;
                        }
                        // Rewinds to the LBRACK and lowers guessing, as after trial one.
                        _t = __t119;
                        inputState.guessing--;
                    }
                    // Shape two: the variableIdentifier result becomes the first child, followed
                    // by one or more expressions.
                    if (synPredMatched119)
                    {
                        AST __t121 = _t;
                        AST tmp59_AST_in = _t;
                        AST tmp59_AST = null;
                        AST tmp60_AST_in = _t;
                        tmp59_AST = astFactory.create(_t);
                        astFactory.addASTChild(currentAST,tmp59_AST);
                        ASTPair __currentAST121 = currentAST.copy();
                        currentAST.root = currentAST.child; 
                        currentAST.child = null;
                        
                        match(_t,LBRACK);
                        _t = _t.getFirstChild();
                        variableIdentifier(_t);
                        _t = retTree_;
                        if (0 == inputState.guessing)
                        {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                        {	// ( ... )+
                        // Requires at least one expression after the identifier. The exit test
                        // below enforces it.
                        int _cnt123=0;
                        for (;;) {
                            if (_t == null) _t = ASTNULL;
                            if ((tokenSet_2_.member(_t.Type))) {
                                expression(_t);
                                _t = retTree_;
                                if (0 == inputState.guessing)
                                {
                                    astFactory.addASTChild(currentAST, returnAST);
                                }
                            }
                            else {
                                // With zero expressions read this throws. After one or more it
                                // stops at the first type outside tokenSet_2_.
                                if (_cnt123 >= 1) { break; } else {throw new NoViableAltException(_t);}
                            }
                            
                            _cnt123++;
                        }
                        } // ( ... )+
                        currentAST = __currentAST121;
                        _t = __t121;
                        _t = _t.getNextSibling();
                        variable_AST = currentAST.root;
                    }
                    else {
                        // Trial three runs only when neither identifier form matched. It lets the
                        // indexed item be any expression.
                        bool synPredMatched125 = false;
                        if ((_t.Type == LBRACK))
                        {
                            AST __t125 = _t;
                            synPredMatched125 = true;
                            inputState.guessing++;
                            try {
                                {
                                    AST __t126 = _t;
                                    ASTPair __currentAST126 = currentAST.copy();
                                    currentAST.root = currentAST.child; 
                                    currentAST.child = null;
                                    
                                    // Trial three: two consecutive expressions. The first is the
                                    // indexed item and the second is the first index.
                                    match(_t,LBRACK);
                                    _t = _t.getFirstChild();
                                    expression(_t);
                                    _t = retTree_;
                                    expression(_t);
                                    _t = retTree_;
                                    currentAST = __currentAST126;
                                    _t = __t126;
                                    _t = _t.getNextSibling();
                                }
                            }
                            catch (RecognitionException) {
                                // If this trial also fails, an LBRACK falls through to the switch
                                // below, where its type has no case.
                                synPredMatched125 = false;
                            }
                            // Rewinds to the LBRACK and lowers guessing, as after the earlier
                            // trials.
                            _t = __t125;
                            inputState.guessing--;
                        }
                        // Shape three: one expression as the indexed item, then one or more
                        // further expressions.
                        if (synPredMatched125)
                        {
                            AST __t127 = _t;
                            AST tmp61_AST_in = _t;
                            AST tmp61_AST = null;
                            AST tmp62_AST_in = _t;
                            tmp61_AST = astFactory.create(_t);
                            astFactory.addASTChild(currentAST,tmp61_AST);
                            ASTPair __currentAST127 = currentAST.copy();
                            currentAST.root = currentAST.child; 
                            currentAST.child = null;
                            
                            match(_t,LBRACK);
                            _t = _t.getFirstChild();
                            expression(_t);
                            _t = retTree_;
                            if (0 == inputState.guessing)
                            {
                                astFactory.addASTChild(currentAST, returnAST);
                            }
                            {	// ( ... )+
                            // The same at-least-one expression loop as the other LBRACK shapes.
                            int _cnt129=0;
                            for (;;) {
                                if (_t == null) _t = ASTNULL;
                                if ((tokenSet_2_.member(_t.Type))) {
                                    expression(_t);
                                    _t = retTree_;
                                    if (0 == inputState.guessing)
                                    {
                                        astFactory.addASTChild(currentAST, returnAST);
                                    }
                                }
                                else {
                                    // With zero expressions read this throws. After one or more it
                                    // stops at the first type outside tokenSet_2_.
                                    if (_cnt129 >= 1) { break; } else {throw new NoViableAltException(_t);}
                                }
                                
                                _cnt129++;
                            }
                            } // ( ... )+
                            currentAST = __currentAST127;
                            _t = __t127;
                            _t = _t.getNextSibling();
                            variable_AST = currentAST.root;
                        }
                        else {
                            // Reached when the node is not an LBRACK, or is an LBRACK that matched
                            // none of the three trials. In the second case the default below
                            // throws.
                            switch ( _t.Type ) {
                            // The call shape: a variable child, then one or more expressions. This
                            // differs from expression's LPAREN branch, which reads only one
                            // expression child.
                            case LPAREN:
                                {
                                    AST __t131 = _t;
                                    AST tmp63_AST_in = _t;
                                    AST tmp63_AST = null;
                                    AST tmp64_AST_in = _t;
                                    tmp63_AST = astFactory.create(_t);
                                    astFactory.addASTChild(currentAST,tmp63_AST);
                                    ASTPair __currentAST131 = currentAST.copy();
                                    currentAST.root = currentAST.child; 
                                    currentAST.child = null;
                                    
                                    match(_t,LPAREN);
                                    _t = _t.getFirstChild();
                                    variable(_t);
                                    _t = retTree_;
                                    if (0 == inputState.guessing)
                                    {
                                        astFactory.addASTChild(currentAST, returnAST);
                                    }
                                    {	// ( ... )+
                                    // At least one argument expression is required after the
                                    // variable.
                                    int _cnt133=0;
                                    for (;;) {
                                        if (_t == null) _t = ASTNULL;
                                        if ((tokenSet_2_.member(_t.Type))) {
                                            expression(_t);
                                            _t = retTree_;
                                            if (0 == inputState.guessing)
                                            {
                                                astFactory.addASTChild(currentAST, returnAST);
                                            }
                                        }
                                        else {
                                            // With zero arguments read this throws. After one or
                                            // more it stops at the first type outside tokenSet_2_.
                                            if (_cnt133 >= 1) { break; } else {throw new NoViableAltException(_t);}
                                        }
                                        
                                        _cnt133++;
                                    }
                                    } // ( ... )+
                                    currentAST = __currentAST131;
                                    _t = __t131;
                                    _t = _t.getNextSibling();
                                    variable_AST = currentAST.root;
                                    break;
                                }
                            // A bare identifier is passed whole to variableIdentifier, and its
                            // result becomes this rule's root.
                            case IDENT:
                                {
                                    variableIdentifier(_t);
                                    _t = retTree_;
                                    if (0 == inputState.guessing)
                                    {
                                        astFactory.addASTChild(currentAST,returnAST);
                                    }
                                    variable_AST = currentAST.root;
                                    break;
                                }
                            default:
                                {
                                    // Also reached for ASTNULL, when no node was present where a
                                    // variable was expected.
                                    throw new NoViableAltException(_t);
                                }
                            }
                        }
                    }
                }
                break;
            }
        }
        catch (RecognitionException pe) {
            // Same policy as in expression: report and skip outside guessing, rethrow while a
            // predicate is being tried.
            if (0 == inputState.guessing)
            {
                reportError(pe);
                // Recovery resumes after the node where matching stopped, which can lie inside the
                // subtree.
                if (null != _t)  {_t = _t.getNextSibling();}
            }
            else
            {
                throw;
            }
        }
        // The DOT branch has already set variable_AST to its rebuilt tree, and every other branch
        // to its pair's root. After an error it holds whatever was set before the failure.
        returnAST = variable_AST;
        // Returns the next unread node, so loops such as LBRACK2's can continue with the sibling
        // that follows.
        retTree_ = _t;
    }
}
